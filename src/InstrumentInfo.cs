/*
 * Wraps an existing Java InstrumentInfo object and exposes its details string, type string,
 * version code, parcel creator and describeContents result by calling the Java members through
 * JNI. The static class_ref property finds the Java class on first use and reuses it afterwards.
 * Each member looks up its method or field ID against class_ref once, then caches it in a static
 * field shared by every instance. Instances come only from existing Java references, through the
 * internal constructor.
 */
using System;
using System.Text;
using Android.Runtime;

using Android.Gms.Common.Internal.SafeParcel;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='InstrumentInfo']"
	[Register ("com/google/android/gms/wallet/InstrumentInfo", DoNotGenerateAcw=true)]
	public sealed partial class InstrumentInfo : Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable {

		public string InstrumentDetails {
			[Register ("getInstrumentDetails", "()Ljava/lang/String;", "GetGetInstrumentDetailsHandler")]
			get {
				// The method ID is found on the first read and reused on every later read by any
				// instance.
				if (id_getInstrumentDetails == IntPtr.Zero)
					id_getInstrumentDetails = JNIEnv.GetMethodID (class_ref, "getInstrumentDetails", "()Ljava/lang/String;");
				try {
						// TransferLocalRef lets the conversion release the local reference that
						// the call returned, so repeated reads do not pile up local references.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstrumentDetails), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string InstrumentType {
			[Register ("getInstrumentType", "()Ljava/lang/String;", "GetGetInstrumentTypeHandler")]
			get {
				if (id_getInstrumentType == IntPtr.Zero)
					id_getInstrumentType = JNIEnv.GetMethodID (class_ref, "getInstrumentType", "()Ljava/lang/String;");
				try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstrumentType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {
					// The Java int comes back directly, with no reference to manage.
					return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='InstrumentInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// The field ID is cached, but the field value is fetched again and wrapped on each
				// read, and the wrapper takes ownership of the returned local reference.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Builds the wrapper around an already existing Java object; transfer decides whether the
		/// wrapper owns that reference or only borrows it.
		/// </summary>
		internal InstrumentInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload stores the found class in java_class_handle and reuses it on
				// later reads, so the lookup by name happens only once.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/InstrumentInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The static class reference is used because this sealed class has no other Java runtime
		/// class to resolve against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InstrumentInfo); }
		}

		static IntPtr id_getInstrumentDetails;
		static IntPtr id_getInstrumentType;
		static IntPtr id_getVersionCode;
		static IntPtr id_describeContents;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='InstrumentInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// The method ID is resolved lazily, just as for the properties, and the Java int
				// result is returned as is.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

	}
}
