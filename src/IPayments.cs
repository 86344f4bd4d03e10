/*
 * The wallet's Payments calls as .NET sees them. IPaymentsInvoker (src/Payments.cs) wraps a Java
 * Payments object as an IPayments, and each member's Register connector names the handler that
 * lets Java call a .NET implementation. The invoker's members below look each Java method up once,
 * against the wrapped object's class, and call it with the arguments as JValues; strings are handed
 * to Java as new local references and released when the call returns.
 */
using System;
using Android.Runtime;

using Android.Gms.Common.Apis;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wallet']/interface[@name='Payments']"
	[Register ("com/google/android/gms/wallet/Payments", "", "Android.Gms.Wallet.IPaymentsInvoker")]
	public partial interface IPayments : IJavaObject {
		[Register ("changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V", "GetChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_IHandler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void ChangeMaskedWallet (GoogleApiClient googleApiClient, string googleTransactionId, string merchantTransactionId, int requestCode);

		[Register ("checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "GetCheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void CheckForPreAuthorization (GoogleApiClient googleApiClient, int requestCode);

		/// <summary>
		/// The V at the end means this call returns nothing to .NET, even though its name reads
		/// like a yes/no question.
		/// </summary>
		[Register ("isNewUser", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "GetIsNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void IsNewUser (GoogleApiClient googleApiClient, int requestCode);

		/// <summary>
		/// This is the only member here that returns an object: its signature ends in the
		/// PendingResult class descriptor instead of V. Its handler name ends in "_Handler" with no
		/// I, because there is no int parameter. The mangled names follow the parameters:
		/// "(GoogleApiClient;I)" becomes "..._GoogleApiClient_I".
		/// </summary>
		[Register ("isReadyToPay", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetIsReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		global::Android.Gms.Common.Apis.PendingResult IsReadyToPay (GoogleApiClient googleApiClient);

		[Register ("loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V", "GetLoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_IHandler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void LoadFullWallet (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.FullWalletRequest request, int requestCode);

		[Register ("loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V", "GetLoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_IHandler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void LoadMaskedWallet (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.MaskedWalletRequest request, int requestCode);

		/// <summary>
		/// Unlike the load and check calls, this one takes no request code, so its signature has no
		/// trailing I.
		/// </summary>
		[Register ("notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V", "GetNotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_Handler:Android.Gms.Wallet.IPaymentsInvoker, Xamarin.GooglePlayServices.Wallet")]
		void NotifyTransactionStatus (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.NotifyTransactionStatusRequest request);
	}

	internal partial class IPaymentsInvoker {
		/// <summary>
		/// Java strings are made before the try. The four JValues must follow the signature's
		/// parameter order, because the callee reads them by position.
		/// </summary>
		public unsafe void ChangeMaskedWallet (GoogleApiClient googleApiClient, string googleTransactionId, string merchantTransactionId, int requestCode)
		{
			// A zero id means the lookup has not run yet. Once set, later calls skip GetMethodID.
			if (id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_googleTransactionId = JNIEnv.NewString (googleTransactionId);
			IntPtr native_merchantTransactionId = JNIEnv.NewString (merchantTransactionId);
			try {
				// Makes one JValue per parameter in the JNI signature. The stack buffer lasts only
				// until this method returns, which is enough because it is read during
				// CallVoidMethod.
				JValue* __args = stackalloc JValue [4];
				// The client goes to Java as its handle. The caller's wrapper keeps owning it, and
				// nothing here releases it.
				__args [0] = new JValue (googleApiClient);
				__args [1] = new JValue (native_googleTransactionId);
				__args [2] = new JValue (native_merchantTransactionId);
				// The request code travels as a plain Java int in the last slot.
				__args [3] = new JValue (requestCode);
				// Handle is the reference to the wrapped Java Payments object, so the call runs
				// that object's implementation.
				JNIEnv.CallVoidMethod (Handle, id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I, __args);
			} finally {
				// Both local references are deleted in finally, so they are released even when the
				// Java call throws. Repeated calls therefore do not pile up local references.
				JNIEnv.DeleteLocalRef (native_googleTransactionId);
				JNIEnv.DeleteLocalRef (native_merchantTransactionId);
			}
		}

		/// <summary>
		/// Same pattern with two arguments. There is no string to convert, so nothing needs
		/// releasing afterwards.
		/// </summary>
		public unsafe void CheckForPreAuthorization (GoogleApiClient googleApiClient, int requestCode)
		{
			if (id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetMethodID (class_ref, "checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (googleApiClient);
				__args [1] = new JValue (requestCode);
				JNIEnv.CallVoidMethod (Handle, id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same shape as CheckForPreAuthorization: the client and a request code, with a void
		/// return.
		/// </summary>
		public unsafe void IsNewUser (GoogleApiClient googleApiClient, int requestCode)
		{
			if (id_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetMethodID (class_ref, "isNewUser", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (googleApiClient);
				__args [1] = new JValue (requestCode);
				JNIEnv.CallVoidMethod (Handle, id_isNewUser_Lcom_google_android_gms_common_api_GoogleApiClient_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// The returned local reference goes straight to GetObject with TransferLocalRef, which
		/// takes ownership of it, so no DeleteLocalRef follows. If the Java object already has a
		/// .NET peer of a matching type, that peer is returned instead of a new wrapper.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult IsReadyToPay (GoogleApiClient googleApiClient)
		{
			if (id_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "isReadyToPay", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (googleApiClient);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_isReadyToPay_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Example: LoadFullWallet(client, request, 1001) arrives at Java as three arguments, with
		/// 1001 in the third (index 2).
		/// </summary>
		public unsafe void LoadFullWallet (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.FullWalletRequest request, int requestCode)
		{
			if (id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I == IntPtr.Zero)
				id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I = JNIEnv.GetMethodID (class_ref, "loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (googleApiClient);
				// The request is passed by its handle only. The FullWalletRequest wrapper stays
				// with the caller, who remains responsible for disposing it.
				__args [1] = new JValue (request);
				__args [2] = new JValue (requestCode);
				JNIEnv.CallVoidMethod (Handle, id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// This matches LoadFullWallet except for the request type, which changes the signature and
		/// therefore needs a separate cached id.
		/// </summary>
		public unsafe void LoadMaskedWallet (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.MaskedWalletRequest request, int requestCode)
		{
			if (id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I == IntPtr.Zero)
				id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I = JNIEnv.GetMethodID (class_ref, "loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (googleApiClient);
				__args [1] = new JValue (request);
				__args [2] = new JValue (requestCode);
				JNIEnv.CallVoidMethod (Handle, id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Two arguments, no request code and no strings.
		/// </summary>
		public unsafe void NotifyTransactionStatus (GoogleApiClient googleApiClient, global::Android.Gms.Wallet.NotifyTransactionStatusRequest request)
		{
			if (id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ == IntPtr.Zero)
				id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ = JNIEnv.GetMethodID (class_ref, "notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (googleApiClient);
				__args [1] = new JValue (request);
				JNIEnv.CallVoidMethod (Handle, id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_, __args);
			} finally {
			}
		}
	}
}
