/*
 * Wraps an existing Java IsReadyToPayRequest object and exposes its version code, parcel creator
 * and describeContents result through JNI calls. The Java class is resolved once through class_ref
 * and cached in java_class_handle. Method and field IDs are looked up on first use and stored in
 * static fields shared by all instances.
 */
using System;
using Android.Runtime;

using Android.Gms.Common.Internal.SafeParcel;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='IsReadyToPayRequest']"
	[Register ("com/google/android/gms/wallet/IsReadyToPayRequest", DoNotGenerateAcw=true)]
	public sealed partial class IsReadyToPayRequest : Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable {

		public int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				// The ID is looked up on the first read only; every later read reuses it.
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='IsReadyToPayRequest']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// Only the field ID is cached; each read fetches the static field again and wraps
				// it, taking ownership of the local reference.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		internal IsReadyToPayRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is found by name once, kept in java_class_handle, and reused
				// afterwards.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/IsReadyToPayRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IsReadyToPayRequest); }
		}

		static IntPtr id_getVersionCode;
		static IntPtr id_describeContents;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='IsReadyToPayRequest']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Calls the Java method on this instance's handle and returns its int result
				// unchanged.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

	}
}
