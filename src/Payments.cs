/*
 * Wraps a Java object that implements the wallet Payments interface so managed code can hold it as
 * IPayments, and routes calls coming from Java back into managed IPayments members. The
 * constructor first checks the handle against the interface's Java class, then keeps a global
 * reference to the object's real runtime class; that reference serves as ThresholdClass and is
 * released in Dispose. Each Java method has three parts: a static delegate cache, a handler getter
 * that fills the cache on first request, and an n_ entry point. The n_ entry point turns the raw
 * JNI references into managed wrappers and then calls the matching IPayments member.
 */
using System;
using System.Text;
using Android.Runtime;

using Android.Gms.Common.Apis;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wallet']/interface[@name='Payments']"
	[Register ("com/google/android/gms/wallet/Payments", DoNotGenerateAcw=true)]
	internal partial class IPaymentsInvoker : global::Java.Lang.Object, global::Android.Gms.Wallet.IPayments {
		/// <summary>
		/// Looked up once, when the type is first initialized, and shared by every instance;
		/// Validate tests each incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/Payments");

		/// <summary>
		/// Per-instance global reference to the wrapped object's actual Java class, which can be a
		/// concrete implementing class rather than the interface itself; it stays non-zero from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for an existing Java reference; transfer states whether this
		/// call takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static new global::Android.Gms.Wallet.IPayments GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists; the message names both the
		/// handle's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wallet.Payments"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a repeated Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaymentsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local one is deleted at once to keep the
			// local reference table from filling.
			var c = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Points at the object's runtime class, not the interface, so member lookups made by the
		/// base type resolve against the class that actually implements them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPaymentsInvoker); }
		}

		/// <summary>
		/// Stays null until the handler getter below is first asked for it, then holds the wrapped
		/// delegate for the rest of the process.
		/// </summary>
		static Delegate cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily on first request and returns the cached one afterwards; the
		/// cast fixes the native shape as JNI environment, receiver, client, two string references
		/// and the int request code, and this shape must match the n_ method exactly.
		/// </summary>
		static Delegate GetChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I);
			return cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point for calls from Java; every reference argument is read with DoNotTransfer
		/// because those references belong to the Java caller's frame and must not be released
		/// here.
		/// </summary>
		static void n_ChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_googleTransactionId, IntPtr native_merchantTransactionId, int requestCode)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			// Both identifiers are copied into managed strings before the managed member is
			// called.
			string googleTransactionId = JNIEnv.GetString (native_googleTransactionId, JniHandleOwnership.DoNotTransfer);
			string merchantTransactionId = JNIEnv.GetString (native_merchantTransactionId, JniHandleOwnership.DoNotTransfer);
			// The request code passes through unchanged; the result is expected to come back
			// through the calling activity rather than as a return value.
			__this.ChangeMaskedWallet (googleApiClient, googleTransactionId, merchantTransactionId, requestCode);
		}
#pragma warning restore 0169

		IntPtr id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as above, but the native shape carries only the client reference and
		/// the request code.
		/// </summary>
		static Delegate GetCheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler ()
		{
			if (cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I == null)
				cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I);
			return cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		}

		/// <summary>
		/// Resolves the receiver and client to managed peers without taking ownership, then
		/// forwards the request code untouched.
		/// </summary>
		static void n_CheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, int requestCode)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			__this.CheckForPreAuthorization (googleApiClient, requestCode);
		}
#pragma warning restore 0169

		IntPtr id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;

		static Delegate cb_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for the new-user query; its native shape is identical to the
		/// preauthorization check.
		/// </summary>
		static Delegate GetIsNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler ()
		{
			if (cb_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I == null)
				cb_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_IsNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I);
			return cb_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		}

		/// <summary>
		/// Wraps the receiver and client as borrowed references and forwards the request code.
		/// </summary>
		static void n_IsNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, int requestCode)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			__this.IsNewUser (googleApiClient, requestCode);
		}
#pragma warning restore 0169

		IntPtr id_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I;

		static Delegate cb_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func rather than Action because this Java method returns an object, which goes back
		/// to Java as an IntPtr.
		/// </summary>
		static Delegate GetIsReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		static IntPtr n_IsReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local JNI reference; Java receives that
			// reference as the method's return value and owns it from then on.
			return JNIEnv.ToLocalJniHandle (__this.IsReadyToPay (googleApiClient));
		}
#pragma warning restore 0169

		IntPtr id_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_;

		static Delegate cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate whose shape adds a request object reference between the client and the
		/// request code.
		/// </summary>
		static Delegate GetLoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_IHandler ()
		{
			if (cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I == null)
				cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I);
			return cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
		}

		static void n_LoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_request, int requestCode)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			// The full-wallet request object is borrowed from the Java caller, just like the
			// client.
			global::Android.Gms.Wallet.FullWalletRequest request = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.LoadFullWallet (googleApiClient, request, requestCode);
		}
#pragma warning restore 0169

		IntPtr id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;

		static Delegate cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the full-wallet handler, but bound to the masked-wallet entry point.
		/// </summary>
		static Delegate GetLoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_IHandler ()
		{
			if (cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I == null)
				cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I);
			return cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
		}

		static void n_LoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_request, int requestCode)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			// The masked-wallet request is wrapped without ownership and passed, together with the
			// request code, to the managed member.
			global::Android.Gms.Wallet.MaskedWalletRequest request = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.LoadMaskedWallet (googleApiClient, request, requestCode);
		}
#pragma warning restore 0169

		IntPtr id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;

		static Delegate cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
#pragma warning disable 0169
		/// <summary>
		/// The status notification takes no request code, so the delegate carries only the
		/// environment, receiver, client and request references.
		/// </summary>
		static Delegate GetNotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_Handler ()
		{
			if (cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ == null)
				cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_);
			return cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
		}

		static void n_NotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_request)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wallet.NotifyTransactionStatusRequest request = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java; the call only passes the client and the status request
			// on to the managed member.
			__this.NotifyTransactionStatus (googleApiClient, request);
		}
#pragma warning restore 0169

		IntPtr id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
	}
}
