/*
 * Presents a Java masked wallet to managed code as a read-only wrapper. Each getter or method
 * resolves a JNI method ID once, caches it in a static field and calls the Java object behind
 * Handle. Results come back as managed strings, wrapped address objects or managed arrays,
 * depending on the Java return type. Two address getters return the obsolete Address type. The
 * other two return UserAddress from the identity package. No public constructor exists, so
 * instances reach managed code from Java, for example through the parcel Creator or Builder.Build.
 */
using System;
using Android.Gms.Common.Internal;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wallet {

    [Register ("com/google/android/gms/wallet/MaskedWallet", DoNotGenerateAcw = true)]
    public sealed partial class MaskedWallet : Java.Lang.Object, Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, IParcelable {

        /// <summary>
        /// Class handle shared by MaskedWallet's lookups, filled in by class_ref on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached JNI method IDs. IntPtr.Zero marks an ID that has not been resolved, so each
        /// member resolves its own on first use and reuses it afterwards.
        /// </summary>
        static IntPtr id_getBillingAddress;
        static IntPtr id_getBuyerBillingAddress;
        static IntPtr id_getBuyerShippingAddress;
        static IntPtr id_getEmail;
        static IntPtr id_getGoogleTransactionId;
        static IntPtr id_getMerchantTransactionId;
        static IntPtr id_getShippingAddress;
        static IntPtr id_getVersionCode;
        static IntPtr id_describeContents;
        static IntPtr id_getInstrumentInfos;
        static IntPtr id_getPaymentDescriptions;

        /// <summary>
        /// Wraps a Java reference it was given; transfer says whether ownership of that reference
        /// passes to this wrapper.
        /// </summary>
        internal MaskedWallet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads the static CREATOR field on every access, fetching its field ID each time rather
        /// than caching it.
        /// </summary>
        [global::Android.Runtime.Register( "CREATOR" )]
        public unsafe static Android.OS.IParcelableCreator Creator {
            get {
                IntPtr __field_ptr = JNIEnv.GetStaticFieldID (MaskedWallet.class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, __field_ptr), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // FindClass looks the class up only while java_class_handle is zero, then keeps
            // returning the cached value.
            get { return JNIEnv.FindClass ("com/google/android/gms/wallet/MaskedWallet", ref java_class_handle); }
        }

        /// <summary>
        /// The base class uses this and ThresholdType to know which Java class and managed type
        /// this binding covers.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (MaskedWallet); }
        }

        /// <summary>
        /// Marked obsolete and typed as Address. BuyerBillingAddress is the getter that returns
        /// UserAddress.
        /// </summary>
        [Obsolete ("deprecated")]
        public Address BillingAddress {
            [Register ("getBillingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetBillingAddressHandler")]
            get {
                if (id_getBillingAddress == IntPtr.Zero)
                    id_getBillingAddress = JNIEnv.GetMethodID (class_ref, "getBillingAddress", "()Lcom/google/android/gms/wallet/Address;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBillingAddress);
                // GetObject wraps the returned local reference as an Address and takes ownership
                // through TransferLocalRef.
                return Java.Lang.Object.GetObject<Address> (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same call pattern as BillingAddress, but it calls a different Java method and wraps the
        /// result as UserAddress.
        /// </summary>
        public Android.Gms.Identity.Intents.Model.UserAddress BuyerBillingAddress {
            [Register ("getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerBillingAddressHandler")]
            get {
                if (id_getBuyerBillingAddress == IntPtr.Zero)
                    id_getBuyerBillingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBuyerBillingAddress);
                return Java.Lang.Object.GetObject<Android.Gms.Identity.Intents.Model.UserAddress> (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Android.Gms.Identity.Intents.Model.UserAddress BuyerShippingAddress {
            [Register ("getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerShippingAddressHandler")]
            get {
                if (id_getBuyerShippingAddress == IntPtr.Zero)
                    id_getBuyerShippingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getBuyerShippingAddress);
                return Java.Lang.Object.GetObject<Android.Gms.Identity.Intents.Model.UserAddress> (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Plain string getter; GetString converts the Java string and releases its local
        /// reference. The two transaction ID getters below follow the same steps.
        /// </summary>
        public string Email {
            [Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get {
                if (id_getEmail == IntPtr.Zero)
                    id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getEmail);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string GoogleTransactionId {
            [Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
            get {
                if (id_getGoogleTransactionId == IntPtr.Zero)
                    id_getGoogleTransactionId = JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getGoogleTransactionId);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string MerchantTransactionId {
            [Register ("getMerchantTransactionId", "()Ljava/lang/String;", "GetGetMerchantTransactionIdHandler")]
            get {
                if (id_getMerchantTransactionId == IntPtr.Zero)
                    id_getMerchantTransactionId = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionId", "()Ljava/lang/String;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getMerchantTransactionId);
                return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete like BillingAddress; BuyerShippingAddress returns the UserAddress form.
        /// </summary>
        [Obsolete ("deprecated")]
        public Address ShippingAddress {
            [Register ("getShippingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetShippingAddressHandler")]
            get {
                if (id_getShippingAddress == IntPtr.Zero)
                    id_getShippingAddress = JNIEnv.GetMethodID (class_ref, "getShippingAddress", "()Lcom/google/android/gms/wallet/Address;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getShippingAddress);
                return Java.Lang.Object.GetObject<Address> (value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// An int result has no reference to release, so it is returned as is.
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

        /// <summary>
        /// Bound as a method rather than a property because the Java side returns an array.
        /// </summary>
        [Register ("getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;", "")]
        public InstrumentInfo[] GetInstrumentInfos ()
        {
            if (id_getInstrumentInfos == IntPtr.Zero)
                id_getInstrumentInfos = JNIEnv.GetMethodID (class_ref, "getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;");
            IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getInstrumentInfos);
            // GetArray turns the Java array into a managed InstrumentInfo array using the element
            // type passed in. The cast must name that same type, or it fails.
            return (InstrumentInfo[]) JNIEnv.GetArray (value, JniHandleOwnership.TransferLocalRef, typeof (InstrumentInfo));
        }

        /// <summary>
        /// Returns the payment descriptions as a managed string array built from the Java String
        /// array.
        /// </summary>
        [Register ("getPaymentDescriptions", "()[Ljava/lang/String;", "")]
        public string[] GetPaymentDescriptions ()
        {
            if (id_getPaymentDescriptions == IntPtr.Zero)
                id_getPaymentDescriptions = JNIEnv.GetMethodID (class_ref, "getPaymentDescriptions", "()[Ljava/lang/String;");
            IntPtr value = JNIEnv.CallObjectMethod (Handle, id_getPaymentDescriptions);
            // Same conversion as GetInstrumentInfos, but with string as the element type, so each
            // element is read as a managed string.
            return (string[]) JNIEnv.GetArray (value, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        [Register ("com/google/android/gms/wallet/MaskedWallet$Builder", DoNotGenerateAcw = true)]
        public sealed partial class Builder : Java.Lang.Object {

            /// <summary>
            /// Builder binds its own Java class, so it keeps a handle and build ID separate from
            /// MaskedWallet's.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_build;

            /// <summary>
            /// Internal, like the outer constructor: a Builder is only ever wrapped from an
            /// existing Java reference.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/google/android/gms/wallet/MaskedWallet$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (MaskedWallet.Builder); }
            }

            /// <summary>
            /// Calls the Java build method on this builder and returns its result wrapped as a
            /// MaskedWallet.
            /// </summary>
            [Register ("build", "()Lcom/google/android/gms/wallet/MaskedWallet;", "")]
            public MaskedWallet Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/MaskedWallet;");
                IntPtr value = JNIEnv.CallObjectMethod (Handle, id_build);
                // TransferLocalRef hands the new object's local reference to the wrapper, so it is
                // released when the wrapper lets go.
                return Java.Lang.Object.GetObject<MaskedWallet> (value, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
