/*
 * Wraps a Java MaskedWalletRequest object. Nothing here reads it: it is handed between the wallet calls, so the
 * wrapper holds only its class handle and the handle constructor that GetObject uses.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet {

	[Register ("com/google/android/gms/wallet/MaskedWalletRequest", DoNotGenerateAcw=true)]
	public sealed partial class MaskedWalletRequest : Java.Lang.Object {

		internal MaskedWalletRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/wallet/MaskedWalletRequest", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MaskedWalletRequest); }
		}
	}
}
