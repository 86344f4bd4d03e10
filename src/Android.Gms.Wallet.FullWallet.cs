/*
 * Wraps a Java object that holds a completed purchase and reads its data over JNI: addresses,
 * contact and transaction strings, token and card objects, and arrays. Every getter follows one
 * pattern. It resolves a Java method ID once into a static field, calls that method on this
 * instance's Handle, and turns the result into a managed string, array, int or wrapper. Nothing is
 * kept on the managed side, so each read calls into Java again. Every method-ID lookup goes
 * through class_ref, so the Java class must resolve before any getter can work.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Wallet {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/FullWallet", DoNotGenerateAcw=true)]
	public sealed partial class FullWallet : Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/field[@name='CREATOR']"
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Only the CREATOR field ID is cached. The field's value is read from Java on every
			// access, and TransferLocalRef hands the returned local reference to the wrapper
			// GetObject yields.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Zero until the first Creator read, then it holds the resolved static field ID. It is
		/// static because a field ID belongs to the class, not to an instance.
		/// </summary>
		private static IntPtr CREATOR_jfieldId;
	
		/// <summary>
		/// Wraps an existing Java instance. The transfer argument decides whether the new wrapper
		/// takes over the reference in javaReference.
		/// </summary>
		internal FullWallet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the Java class handle. FindClass fills it on first use, and every method-ID
		/// lookup below goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWallet", ref java_class_handle); }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, paired with the managed type that
		/// ThresholdType returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullWallet); }
		}

		/// <summary>
		/// Method-ID cache for getBillingAddress. It is IntPtr.Zero until the first read and is
		/// then shared by all instances, since a method ID belongs to the class.
		/// </summary>
		static IntPtr id_getBillingAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getBillingAddress' and count(parameter)=0]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		public Address BillingAddress {
			// The descriptor means no arguments and an Address return. GetMethodID needs this
			// exact descriptor to find the Java method.
			[global::Android.Runtime.Register ("getBillingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetBillingAddressHandler")]
			get {
				if (id_getBillingAddress == IntPtr.Zero)
					id_getBillingAddress = JNIEnv.GetMethodID (class_ref, "getBillingAddress", "()Lcom/google/android/gms/wallet/Address;");
				try {
					// CallObjectMethod returns a JNI local reference. TransferLocalRef lets the
					// new wrapper take ownership of it instead of leaving it for the caller to
					// release.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Address> (JNIEnv.CallObjectMethod  (Handle, id_getBillingAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The newer address form: this returns the identity UserAddress type, while the deprecated
		/// BillingAddress getter returns the wallet Address type.
		/// </summary>
		static IntPtr id_getBuyerBillingAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getBuyerBillingAddress' and count(parameter)=0]"
		public global::Android.Gms.Identity.Intents.Model.UserAddress BuyerBillingAddress {
			[global::Android.Runtime.Register ("getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerBillingAddressHandler")]
			get {
				if (id_getBuyerBillingAddress == IntPtr.Zero)
					id_getBuyerBillingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Identity.Intents.Model.UserAddress> (JNIEnv.CallObjectMethod  (Handle, id_getBuyerBillingAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shipping counterpart of BuyerBillingAddress. It returns UserAddress, while the
		/// deprecated ShippingAddress returns Address.
		/// </summary>
		static IntPtr id_getBuyerShippingAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getBuyerShippingAddress' and count(parameter)=0]"
		public global::Android.Gms.Identity.Intents.Model.UserAddress BuyerShippingAddress {
			[global::Android.Runtime.Register ("getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerShippingAddressHandler")]
			get {
				if (id_getBuyerShippingAddress == IntPtr.Zero)
					id_getBuyerShippingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Identity.Intents.Model.UserAddress> (JNIEnv.CallObjectMethod  (Handle, id_getBuyerShippingAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getEmail;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getEmail' and count(parameter)=0]"
		public string Email {
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				try {
					// JNIEnv.GetString turns the returned java.lang.String reference into a
					// managed string and takes over the local reference because of
					// TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// One of two separate id strings on this object. GoogleTransactionId and
		/// MerchantTransactionId each call their own Java getter through their own cached method
		/// ID.
		/// </summary>
		static IntPtr id_getGoogleTransactionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getGoogleTransactionId' and count(parameter)=0]"
		public string GoogleTransactionId {
			[global::Android.Runtime.Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
			get {
				if (id_getGoogleTransactionId == IntPtr.Zero)
					id_getGoogleTransactionId = JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGoogleTransactionId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getMerchantTransactionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getMerchantTransactionId' and count(parameter)=0]"
		public string MerchantTransactionId {
			[global::Android.Runtime.Register ("getMerchantTransactionId", "()Ljava/lang/String;", "GetGetMerchantTransactionIdHandler")]
			get {
				if (id_getMerchantTransactionId == IntPtr.Zero)
					id_getMerchantTransactionId = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantTransactionId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getPaymentMethodToken;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getPaymentMethodToken' and count(parameter)=0]"
		public PaymentMethodToken PaymentMethodToken {
			[global::Android.Runtime.Register ("getPaymentMethodToken", "()Lcom/google/android/gms/wallet/PaymentMethodToken;", "GetGetPaymentMethodTokenHandler")]
			get {
				if (id_getPaymentMethodToken == IntPtr.Zero)
					id_getPaymentMethodToken = JNIEnv.GetMethodID (class_ref, "getPaymentMethodToken", "()Lcom/google/android/gms/wallet/PaymentMethodToken;");
				try {
					// Wraps the returned Java token object. Each read produces a wrapper from a
					// fresh call, so values read later reflect the Java object at that time.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.PaymentMethodToken> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentMethodToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getProxyCard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getProxyCard' and count(parameter)=0]"
		public ProxyCard ProxyCard {
			[global::Android.Runtime.Register ("getProxyCard", "()Lcom/google/android/gms/wallet/ProxyCard;", "GetGetProxyCardHandler")]
			get {
				if (id_getProxyCard == IntPtr.Zero)
					id_getProxyCard = JNIEnv.GetMethodID (class_ref, "getProxyCard", "()Lcom/google/android/gms/wallet/ProxyCard;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.ProxyCard> (JNIEnv.CallObjectMethod  (Handle, id_getProxyCard), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Deprecated shipping form that returns the wallet Address type. BuyerShippingAddress
		/// covers the same data as UserAddress.
		/// </summary>
		static IntPtr id_getShippingAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getShippingAddress' and count(parameter)=0]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		public Address ShippingAddress {
			[global::Android.Runtime.Register ("getShippingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetShippingAddressHandler")]
			get {
				if (id_getShippingAddress == IntPtr.Zero)
					id_getShippingAddress = JNIEnv.GetMethodID (class_ref, "getShippingAddress", "()Lcom/google/android/gms/wallet/Address;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Address> (JNIEnv.CallObjectMethod  (Handle, id_getShippingAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVersionCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getVersionCode' and count(parameter)=0]"
		public int VersionCode {
			[global::Android.Runtime.Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getVersionCode);
				} finally {
				}
			}
		}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "")]

		public int DescribeContents ()
		{
			// Part of the IParcelable contract. The result comes from the Java implementation on
			// each call, with only the method ID cached here.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_getInstrumentInfos;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getInstrumentInfos' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;", "")]

		public global::Android.Gms.Wallet.InstrumentInfo[] GetInstrumentInfos ()
		{
			if (id_getInstrumentInfos == IntPtr.Zero)
				id_getInstrumentInfos = JNIEnv.GetMethodID (class_ref, "getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;");
			try {
				// GetArray converts the returned Java array into a managed array of InstrumentInfo
				// wrappers. The cast is needed because GetArray is typed to return Array.
				return (global::Android.Gms.Wallet.InstrumentInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInstrumentInfos), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Wallet.InstrumentInfo));
			} finally {
			}
		}

		static IntPtr id_getPaymentDescriptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']/method[@name='getPaymentDescriptions' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getPaymentDescriptions", "()[Ljava/lang/String;", "")]

		public string[] GetPaymentDescriptions ()
		{
			if (id_getPaymentDescriptions == IntPtr.Zero)
				id_getPaymentDescriptions = JNIEnv.GetMethodID (class_ref, "getPaymentDescriptions", "()[Ljava/lang/String;");
			try {
				// Same conversion as GetInstrumentInfos, with string as the element type, so each
				// Java string becomes a managed string in the returned string[].
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPaymentDescriptions), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

	}
}
