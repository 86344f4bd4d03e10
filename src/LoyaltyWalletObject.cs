/*
 * Wraps a Java loyalty wallet object as a read-only managed view. Every string getter resolves its
 * JNI method ID on first use and keeps it in a static field shared by all instances. It then calls
 * the Java object behind Handle and converts the result to a managed string. The type has no
 * public constructor and no setters, so instances come only from Java, for example through the
 * parcel Creator. Each read goes back across JNI; no value is stored on the managed side.
 */
using System;
using Android.Gms.Common.Internal;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wallet {

    [Register ("com/google/android/gms/wallet/LoyaltyWalletObject", DoNotGenerateAcw = true)]
    public sealed partial class LoyaltyWalletObject : Java.Lang.Object, Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, IParcelable {

        /// <summary>
        /// Class handle cached by class_ref on first use; every method ID below is looked up
        /// against it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// One cached JNI method ID per getter. Zero means not yet resolved, and the getter fills
        /// it in the first time it runs.
        /// </summary>
        static IntPtr id_getAccountId;
        static IntPtr id_getAccountName;
        static IntPtr id_getBarcodeAlternateText;
        static IntPtr id_getBarcodeType;
        static IntPtr id_getBarcodeValue;
        static IntPtr id_getId;
        static IntPtr id_getIssuerName;
        static IntPtr id_getProgramName;
        static IntPtr id_getVersionCode;
        static IntPtr id_describeContents;

        /// <summary>
        /// Adopts an existing Java reference; the runtime uses it when Java hands a
        /// LoyaltyWalletObject to managed code.
        /// </summary>
        internal LoyaltyWalletObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads the static CREATOR field fresh on each access, looking up its field ID every time
        /// instead of caching it.
        /// </summary>
        [global::Android.Runtime.Register( "CREATOR" )]
        public unsafe static Android.OS.IParcelableCreator Creator {
            get {
                IntPtr __field_ptr = JNIEnv.GetStaticFieldID (LoyaltyWalletObject.class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the field's local reference to the wrapper so it is
                // released rather than left behind.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, __field_ptr), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // Resolves the class only while java_class_handle is zero; later calls return the
            // cached handle.
            get { return JNIEnv.FindClass ("com/google/android/gms/wallet/LoyaltyWalletObject", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (LoyaltyWalletObject); }
        }

        public string AccountId {
            [Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
            get {
                // The name and signature must match the Java method exactly, or the lookup fails
                // at run time.
                if (id_getAccountId == IntPtr.Zero)
                    id_getAccountId = JNIEnv.GetMethodID (class_ref, "getAccountId", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getAccountId);
                // GetString converts the Java string and releases its local reference. The other
                // string getters in this class repeat this pattern with only the method name
                // changed.
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string AccountName {
            [Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
            get {
                if (id_getAccountName == IntPtr.Zero)
                    id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getAccountName);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// BarcodeType, BarcodeValue and this text are all plain strings; no barcode decoding or
        /// validation happens here.
        /// </summary>
        public string BarcodeAlternateText {
            [Register ("getBarcodeAlternateText", "()Ljava/lang/String;", "GetGetBarcodeAlternateTextHandler")]
            get {
                if (id_getBarcodeAlternateText == IntPtr.Zero)
                    id_getBarcodeAlternateText = JNIEnv.GetMethodID (class_ref, "getBarcodeAlternateText", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBarcodeAlternateText);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string BarcodeType {
            [Register ("getBarcodeType", "()Ljava/lang/String;", "GetGetBarcodeTypeHandler")]
            get {
                if (id_getBarcodeType == IntPtr.Zero)
                    id_getBarcodeType = JNIEnv.GetMethodID (class_ref, "getBarcodeType", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBarcodeType);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string BarcodeValue {
            [Register ("getBarcodeValue", "()Ljava/lang/String;", "GetGetBarcodeValueHandler")]
            get {
                if (id_getBarcodeValue == IntPtr.Zero)
                    id_getBarcodeValue = JNIEnv.GetMethodID (class_ref, "getBarcodeValue", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBarcodeValue);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Id maps to the Java getId method. It is separate from AccountId, which calls
        /// getAccountId.
        /// </summary>
        public string Id {
            [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getId);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string IssuerName {
            [Register ("getIssuerName", "()Ljava/lang/String;", "GetGetIssuerNameHandler")]
            get {
                if (id_getIssuerName == IntPtr.Zero)
                    id_getIssuerName = JNIEnv.GetMethodID (class_ref, "getIssuerName", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getIssuerName);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string ProgramName {
            [Register ("getProgramName", "()Ljava/lang/String;", "GetGetProgramNameHandler")]
            get {
                if (id_getProgramName == IntPtr.Zero)
                    id_getProgramName = JNIEnv.GetMethodID (class_ref, "getProgramName", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getProgramName);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Int results carry no reference to release, so CallIntMethod's value is returned
        /// directly.
        /// </summary>
        public int VersionCode {
            [Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
            get {
                if (id_getVersionCode == IntPtr.Zero)
                    id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
            }
        }

        /// <summary>
        /// Part of the IParcelable contract; it forwards to the Java object and returns its int
        /// unchanged.
        /// </summary>
        [Register ("describeContents", "()I", "")]
        public int DescribeContents ()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            return JNIEnv.CallIntMethod (Handle, id_describeContents);
        }
    }
}
