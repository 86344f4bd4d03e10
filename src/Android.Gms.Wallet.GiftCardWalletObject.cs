/*
 * Wraps a Java gift card wallet object and reads its string id and version code over JNI. Each
 * getter resolves its Java method ID once into a static field and calls into Java on every read,
 * so no values are kept on the managed side. The Java CREATOR field and DescribeContents are
 * exposed for parcel support.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Wallet {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/GiftCardWalletObject", DoNotGenerateAcw=true)]
	public sealed partial class GiftCardWalletObject : Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='GiftCardWalletObject']/field[@name='CREATOR']"
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Resolves the CREATOR field ID on first access. The field value is read from Java
				// every time.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		private static IntPtr CREATOR_jfieldId;
	
		/// <summary>
		/// Wraps an existing Java gift card object, and transfer decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		internal GiftCardWalletObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// Caches the Java class handle after the first lookup. Every method and field lookup
			// in the class depends on it.
			get { return JNIEnv.FindClass ("com/google/android/gms/wallet/GiftCardWalletObject", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GiftCardWalletObject); }
		}

		/// <summary>
		/// Method-ID cache for getId. It is zero until the first read and then shared across
		/// instances.
		/// </summary>
		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='GiftCardWalletObject']/method[@name='getId' and count(parameter)=0]"
		public string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// Converts the returned java.lang.String reference to a managed string, and
					// TransferLocalRef hands over ownership of that reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVersionCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='GiftCardWalletObject']/method[@name='getVersionCode' and count(parameter)=0]"
		public int VersionCode {
			[global::Android.Runtime.Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {
					// A Java int return, read straight through CallIntMethod.
					return JNIEnv.CallIntMethod  (Handle, id_getVersionCode);
				} finally {
				}
			}
		}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='GiftCardWalletObject']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "")]

		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Asks the Java object for its parcel contents flags on every call, and only the
				// method ID is cached.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

	}
}
