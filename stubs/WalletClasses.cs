/*
 * Stand-ins for the Java classes of Play services' wallet (and the Android ones beside them) that
 * the bindings use, defined in the JavaHost table with just the called members. Getters return
 * the fields that the object was made with, builders copy what was set into what they build, and
 * Payments is a recording payments service that hands out no payment data: isReadyToPay answers
 * "not ready". The fragments keep their listener and call it when the host changes their state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs {

	public static class WalletClasses {
		public const string Wallet = "com/google/android/gms/wallet/";
		public const string Fragments = Wallet + "fragment/";
		/// <summary>Stand-in Java class that implements Payments and records each call.</summary>
		public const string RecordingPayments = "host/wallet/RecordingPayments";
		/// <summary>Stand-in Java class that implements both OnStateChangedListener interfaces and records each call.</summary>
		public const string RecordingStateListener = "host/wallet/RecordingStateListener";

		static readonly string[] payments_methods = {
			"changeMaskedWallet(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V",
			"checkForPreAuthorization(Lcom/google/android/gms/common/api/GoogleApiClient;I)V",
			"isNewUser(Lcom/google/android/gms/common/api/GoogleApiClient;I)V",
			"isReadyToPay(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;",
			"loadFullWallet(Lcom/google/android/gms/common/api/GoogleApiClient;L" + Wallet + "FullWalletRequest;I)V",
			"loadMaskedWallet(Lcom/google/android/gms/common/api/GoogleApiClient;L" + Wallet + "MaskedWalletRequest;I)V",
			"notifyTransactionStatus(Lcom/google/android/gms/common/api/GoogleApiClient;L" + Wallet + "NotifyTransactionStatusRequest;)V",
		};

		internal static void Define ()
		{
			JavaHost.DefineInterface ("android/os/Parcelable");
			JavaHost.DefineInterface ("android/os/Parcelable$Creator");
			JavaHost.Define ("host/os/ParcelableCreator", "java/lang/Object", "android/os/Parcelable$Creator");
			foreach (var name in new [] { "android/os/Bundle", "android/app/Fragment", "android/support/v4/app/Fragment",
					"com/google/android/gms/common/api/GoogleApiClient", "com/google/android/gms/common/api/PendingResult" })
				JavaHost.Define (name, "java/lang/Object");
			Parcel ("com/google/android/gms/identity/intents/model/UserAddress");
			foreach (var name in new [] { "Cart", "Address", "PaymentMethodToken", "ProxyCard", "MaskedWalletRequest", "NotifyTransactionStatusRequest", "IsReadyToPayRequest" })
				Parcel (Wallet + name);
			Parcel (Wallet + "InstrumentInfo", "getInstrumentDetails()Ljava/lang/String;", "getInstrumentType()Ljava/lang/String;");
			Parcel (Wallet + "GiftCardWalletObject", "getId()Ljava/lang/String;");
			Parcel (Wallet + "LoyaltyWalletObject", new [] { "AccountId", "AccountName", "BarcodeAlternateText", "BarcodeType", "BarcodeValue", "Id", "IssuerName", "ProgramName" }
					.Select (p => "get" + p + "()Ljava/lang/String;").ToArray ());
			Parcel (Wallet + "LineItem", "getCurrencyCode()Ljava/lang/String;", "getDescription()Ljava/lang/String;", "getQuantity()Ljava/lang/String;",
					"getTotalPrice()Ljava/lang/String;", "getUnitPrice()Ljava/lang/String;", "getRole()I");
			Builder ("LineItem");
			var wallet = new [] {
				"getBillingAddress()L" + Wallet + "Address;", "getShippingAddress()L" + Wallet + "Address;",
				"getBuyerBillingAddress()Lcom/google/android/gms/identity/intents/model/UserAddress;",
				"getBuyerShippingAddress()Lcom/google/android/gms/identity/intents/model/UserAddress;",
				"getEmail()Ljava/lang/String;", "getGoogleTransactionId()Ljava/lang/String;", "getMerchantTransactionId()Ljava/lang/String;",
				"getInstrumentInfos()[L" + Wallet + "InstrumentInfo;", "getPaymentDescriptions()[Ljava/lang/String;",
			};
			Parcel (Wallet + "MaskedWallet", wallet);
			Builder ("MaskedWallet");
			Parcel (Wallet + "FullWallet", wallet.Concat (new [] { "getPaymentMethodToken()L" + Wallet + "PaymentMethodToken;", "getProxyCard()L" + Wallet + "ProxyCard;" }).ToArray ());
			Parcel (Wallet + "FullWalletRequest", "getCart()L" + Wallet + "Cart;", "getGoogleTransactionId()Ljava/lang/String;", "getMerchantTransactionId()Ljava/lang/String;");
			Builder ("FullWalletRequest", "setCart(L" + Wallet + "Cart;)", "setGoogleTransactionId(Ljava/lang/String;)", "setMerchantTransactionId(Ljava/lang/String;)");

			var payments = JavaHost.DefineInterface (Wallet + "Payments");
			var recording = JavaHost.Define (RecordingPayments, "java/lang/Object", Wallet + "Payments");
			foreach (var m in payments_methods) {
				string name = m.Substring (0, m.IndexOf ('('));
				payments.Methods [m] = null;
				recording.Methods [m] = (self, args) => {
					self.Calls.Add ((name, args));
					if (name != "isReadyToPay")
						return null;
					var result = new JavaObject (JavaHost.FindClass ("com/google/android/gms/common/api/PendingResult"));
					result.Fields ["ready"] = false;
					return result;
				};
			}

			var listener = JavaHost.Define (RecordingStateListener, "java/lang/Object");
			foreach (var (name, super) in new [] { ("SupportWalletFragment", "android/support/v4/app/Fragment"), ("WalletFragment", "android/app/Fragment") }) {
				string onStateChanged = "onStateChanged(L" + Fragments + name + ";IILandroid/os/Bundle;)V";
				var callback = JavaHost.DefineInterface (Fragments + name + "$OnStateChangedListener");
				callback.Methods [onStateChanged] = null;
				listener.Interfaces.Add (callback);
				listener.Methods [onStateChanged] = (self, args) => {
					self.Calls.Add (("onStateChanged", args));
					return null;
				};
				JavaHost.Define (Fragments + name, super)
					.Method ("<init>", "()V", (self, args) => null)
					.Method ("getState", "()I", (self, args) => self.Field ("state") ?? 0)
					.Method ("setOnStateChangedListener", "(L" + Fragments + name + "$OnStateChangedListener;)V", (self, args) => {
						self.Fields ["listener"] = args [0];
						return null;
					});
			}
		}

		/// <summary>A parcelable class whose getters ("getEmail()Ljava/lang/String;") read the fields ("email").</summary>
		static void Parcel (string name, params string[] getters)
		{
			var cls = JavaHost.Define (name, "java/lang/Object", "android/os/Parcelable")
				.Method ("describeContents", "()I", (self, args) => 0);
			cls.StaticFields ["CREATOR"] = new JavaObject (JavaHost.FindClass ("host/os/ParcelableCreator"));
			foreach (var getter in getters.Append ("getVersionCode()I")) {
				int paren = getter.IndexOf ('(');
				string field = char.ToLowerInvariant (getter [3]) + getter.Substring (4, paren - 4);
				bool isInt = getter.EndsWith (")I");
				cls.Method (getter.Substring (0, paren), getter.Substring (paren), (self, args) => self.Field (field) ?? (isInt ? (object) 0 : null));
			}
		}

		/// <summary>
		/// A builder that the outer class's newBuilder makes: each setter ("setCart(L…;)") keeps its
		/// argument under the field name and returns the builder, and build copies the fields.
		/// </summary>
		static void Builder (string outer, params string[] setters)
		{
			string builderName = Wallet + outer + "$Builder";
			var builder = JavaHost.Define (builderName, "java/lang/Object");
			var product = JavaHost.FindClass (Wallet + outer);
			product.Method ("newBuilder", "()L" + builderName + ";", (self, args) => new JavaObject (builder));
			builder.Method ("build", "()L" + Wallet + outer + ";", (self, args) => {
				var built = new JavaObject (product);
				foreach (var f in self.Fields)
					built.Fields [f.Key] = f.Value;
				return built;
			});
			foreach (var setter in setters) {
				int paren = setter.IndexOf ('(');
				string field = char.ToLowerInvariant (setter [3]) + setter.Substring (4, paren - 4);
				builder.Method (setter.Substring (0, paren), setter.Substring (paren) + "L" + builderName + ";", (self, args) => {
					self.Fields [field] = args [0];
					return self;
				});
			}
		}

		/// <summary>
		/// The host's part changes a fragment's state: the fragment calls its listener's
		/// onStateChanged with itself, the old and new state and the extras.
		/// </summary>
		public static void ChangeState (IntPtr fragment, int newState, IntPtr extras)
		{
			var self = (JavaObject) JavaHost.Target (fragment);
			object oldState = self.Field ("state") ?? 0;
			self.Fields ["state"] = newState;
			if (self.Field ("listener") is JavaObject listener)
				JavaHost.Run (listener.Class, listener, "onStateChanged(L" + self.Class.Name + ";IILandroid/os/Bundle;)V",
						new object [] { self, oldState, newState, JavaHost.Target (extras) });
		}
	}
}
