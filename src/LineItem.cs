/*
 * Exposes a Java wallet line item to managed code as a read-only wrapper. Each getter or method
 * looks up its JNI method ID once, caches it in a static field and calls the Java object behind
 * Handle. No public constructor exists, so instances come from the Java side, either through
 * NewBuilder followed by Builder.Build or through the parcel Creator. Text values cross JNI as
 * Java strings and become managed strings. The role comes back as a raw int to compare against the
 * constants in the nested Role class.
 */
using System;
using Android.Gms.Common.Internal;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wallet {

    [Register ("com/google/android/gms/wallet/LineItem", DoNotGenerateAcw = true)]
    public sealed partial class LineItem : Java.Lang.Object, Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, IParcelable {

        /// <summary>
        /// Cached handle for the Java class, filled in through class_ref on first use; every
        /// instance and static call below resolves its IDs against it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI method IDs, one per bound Java method. IntPtr.Zero means the ID has not been looked
        /// up yet, so each accessor resolves its own ID on first call and reuses it afterwards.
        /// </summary>
        static IntPtr id_getCurrencyCode;
        static IntPtr id_getDescription;
        static IntPtr id_getQuantity;
        static IntPtr id_getTotalPrice;
        static IntPtr id_getUnitPrice;
        static IntPtr id_getVersionCode;
        static IntPtr id_describeContents;
        static IntPtr id_getRole;
        static IntPtr id_newBuilder;

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object; transfer tells the
        /// base class whether it takes over the reference or leaves it with the caller.
        /// </summary>
        internal LineItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads the static Java CREATOR field on every access; unlike the method IDs, its field ID
        /// is fetched again each time.
        /// </summary>
        [global::Android.Runtime.Register( "CREATOR" )]
        public unsafe static Android.OS.IParcelableCreator Creator {
            get {
                IntPtr __field_ptr = JNIEnv.GetStaticFieldID (LineItem.class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, __field_ptr), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // FindClass resolves the class only while java_class_handle is still zero, and
            // otherwise returns the cached handle.
            get { return JNIEnv.FindClass ("com/google/android/gms/wallet/LineItem", ref java_class_handle); }
        }

        /// <summary>
        /// Java.Lang.Object uses this and ThresholdType to identify the Java class and managed type
        /// this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (LineItem); }
        }

        public string CurrencyCode {
            [Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
            get {
                // The signature string must match the Java method exactly, or the lookup fails at
                // run time.
                if (id_getCurrencyCode == IntPtr.Zero)
                    id_getCurrencyCode = JNIEnv.GetMethodID (class_ref, "getCurrencyCode", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getCurrencyCode);
                // TransferLocalRef lets GetString release the local reference returned by the call
                // after converting it. Description, Quantity, TotalPrice and UnitPrice follow the
                // same pattern.
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Description {
            [Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                if (id_getDescription == IntPtr.Zero)
                    id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getDescription);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Quantity and both prices are returned as strings, not numbers, so any arithmetic needs
        /// the caller to parse them first.
        /// </summary>
        public string Quantity {
            [Register ("getQuantity", "()Ljava/lang/String;", "GetGetQuantityHandler")]
            get {
                if (id_getQuantity == IntPtr.Zero)
                    id_getQuantity = JNIEnv.GetMethodID (class_ref, "getQuantity", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getQuantity);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string TotalPrice {
            [Register ("getTotalPrice", "()Ljava/lang/String;", "GetGetTotalPriceHandler")]
            get {
                if (id_getTotalPrice == IntPtr.Zero)
                    id_getTotalPrice = JNIEnv.GetMethodID (class_ref, "getTotalPrice", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getTotalPrice);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string UnitPrice {
            [Register ("getUnitPrice", "()Ljava/lang/String;", "GetGetUnitPriceHandler")]
            get {
                if (id_getUnitPrice == IntPtr.Zero)
                    id_getUnitPrice = JNIEnv.GetMethodID (class_ref, "getUnitPrice", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getUnitPrice);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public int VersionCode {
            [Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
            get {
                if (id_getVersionCode == IntPtr.Zero)
                    id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
            }
        }

        [Register ("describeContents", "()I", "")]
        public int DescribeContents ()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            return JNIEnv.CallIntMethod (Handle, id_describeContents);
        }

        [Register ("getRole", "()I", "")]
        public int LineItemRole ()
        {
            // getRole is bound as a method, not a property. Compare its int with the Role
            // constants: Regular is 0, Tax is 1 and Shipping is 2.
            if (id_getRole == IntPtr.Zero)
                id_getRole = JNIEnv.GetMethodID (class_ref, "getRole", "()I");
            return JNIEnv.CallIntMethod (Handle, id_getRole);
        }

        [Register ("newBuilder", "()Lcom/google/android/gms/wallet/LineItem$Builder;", "")]
        public static LineItem.Builder NewBuilder ()
        {
            // Static call: the ID comes from GetStaticMethodID and the call targets class_ref,
            // because no instance Handle exists yet.
            if (id_newBuilder == IntPtr.Zero)
                id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/LineItem$Builder;");
            IntPtr value = JNIEnv.CallStaticObjectMethod (class_ref, id_newBuilder);
            // This is how callers get a Builder, since the Builder constructor is internal.
            return Java.Lang.Object.GetObject<LineItem.Builder> (value, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("com/google/android/gms/wallet/LineItem$Builder", DoNotGenerateAcw = true)]
        public sealed partial class Builder : Java.Lang.Object {

            /// <summary>
            /// Builder binds a separate Java class, so it keeps its own class handle and method
            /// cache apart from LineItem's.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_build;

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/google/android/gms/wallet/LineItem$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (LineItem.Builder); }
            }

            [Register ("build", "()Lcom/google/android/gms/wallet/LineItem;", "")]
            public LineItem Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/LineItem;");
                // The finished Java item is returned as a local reference and wrapped as a
                // LineItem.
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_build);
                return Java.Lang.Object.GetObject<LineItem> (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the role values as plain int constants. It is abstract and has an internal
        /// constructor, so code outside this assembly can neither create nor subclass it.
        /// </summary>
        [Register ("com/google/android/gms/wallet/LineItem$Role")]
        public abstract class Role {

            [Register ("REGULAR")]
            public const int Regular = 0;

            [Register ("SHIPPING")]
            public const int Shipping = 2;

            [Register ("TAX")]
            public const int Tax = 1;

            internal Role ()
            {
            }
        }

        /// <summary>
        /// Inherits the three constants from Role, so RoleConsts.Tax and Role.Tax are the same
        /// value. Its private constructor blocks any subclass or instance.
        /// </summary>
        [Obsolete ("Use the 'Role' type. This type will be removed in a future release.")]
        public abstract class RoleConsts : LineItem.Role {

            private RoleConsts ()
            {
            }
        }
    }
}
