/*
 * Wraps a Java request for full purchase data and gives read access to its cart, transaction ids
 * and version code. A request is made by calling the static NewBuilder, then Build on the returned
 * Builder, which hands back a FullWalletRequest wrapper around the Java object that build
 * produced. As in the other wrappers, each getter resolves its Java method ID once, caches it in a
 * static field and calls into Java on every read. The nested Builder keeps its own class handle
 * and method-ID caches, since its Java class is separate from the outer one.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Wallet {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/FullWalletRequest", DoNotGenerateAcw=true)]
	public sealed partial class FullWalletRequest : Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/field[@name='CREATOR']"
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field ID is resolved once. The CREATOR value itself is fetched from Java on
				// every access.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		private static IntPtr CREATOR_jfieldId;
	
		/// <summary>
		/// Wraps an existing Java request. NewBuilder and Build return such wrappers through
		/// GetObject.
		/// </summary>
		internal FullWalletRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Class handle for the outer request type. NewBuilder needs it both to find the static
		/// method and to call it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWalletRequest", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullWalletRequest); }
		}

		/// <summary>
		/// Cached method ID for getCart. It is zero until the first read and then shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getCart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='getCart' and count(parameter)=0]"
		public Cart Cart {
			[global::Android.Runtime.Register ("getCart", "()Lcom/google/android/gms/wallet/Cart;", "GetGetCartHandler")]
			get {
				if (id_getCart == IntPtr.Zero)
					id_getCart = JNIEnv.GetMethodID (class_ref, "getCart", "()Lcom/google/android/gms/wallet/Cart;");
				try {
					// The returned Cart local reference passes to the new wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Cart> (JNIEnv.CallObjectMethod  (Handle, id_getCart), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGoogleTransactionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='getGoogleTransactionId' and count(parameter)=0]"
		public string GoogleTransactionId {
			[global::Android.Runtime.Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
			get {
				if (id_getGoogleTransactionId == IntPtr.Zero)
					id_getGoogleTransactionId = JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
				try {
					// The id string comes back as a Java string reference, which GetString
					// converts and takes ownership of.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGoogleTransactionId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getMerchantTransactionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='getMerchantTransactionId' and count(parameter)=0]"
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

		static IntPtr id_getVersionCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='getVersionCode' and count(parameter)=0]"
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
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "")]

		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Java supplies the value on every call, and only the method ID is cached.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the static newBuilder method. It is filled through GetStaticMethodID, because
		/// static Java methods are looked up separately from instance methods.
		/// </summary>
		static IntPtr id_newBuilder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']/method[@name='newBuilder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("newBuilder", "()Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]

		public static global::Android.Gms.Wallet.FullWalletRequest.Builder NewBuilder ()
		{
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
			try {
				// Static methods are called on the class, so class_ref is passed here in place of
				// an instance Handle. The Builder local reference is owned by the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Builder wraps the Java $Builder class. It is reached through NewBuilder, and Build on it
		/// yields the FullWalletRequest.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/FullWalletRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {
	
			/// <summary>
			/// Used when wrapping the Java builder that NewBuilder returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				// The $ in the class name is the JNI form of a nested Java class. Using the outer
				// class name here would bind methods to the wrong class.
				get { return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWalletRequest$Builder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Returns the nested managed type, matching the $Builder Java class that
				// ThresholdClass reports.
				get { return typeof (Builder); }
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("build", "()Lcom/google/android/gms/wallet/FullWalletRequest;", "")]

			public FullWalletRequest Build ()
			{
				// Looks up build on the Builder's own class_ref, not the outer one, because a
				// method ID is valid only for the class it came from.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/FullWalletRequest;");
				try {
					// Each Build call runs the Java build method again on this builder and wraps
					// whatever request it returns at that moment.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_setCart_Lcom_google_android_gms_wallet_Cart_;
			[global::Android.Runtime.RegisterAttribute ("setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]

			public unsafe global::Android.Gms.Wallet.FullWalletRequest.Builder SetCart (global::Android.Gms.Wallet.Cart cart)
			{
				if (id_setCart_Lcom_google_android_gms_wallet_Cart_ == IntPtr.Zero)
					id_setCart_Lcom_google_android_gms_wallet_Cart_ = JNIEnv.GetMethodID (class_ref, "setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (cart);
					// Java returns this same builder, so the existing wrapper is handed back.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCart_Lcom_google_android_gms_wallet_Cart_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_setGoogleTransactionId_Ljava_lang_String_;
			[global::Android.Runtime.RegisterAttribute ("setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]

			public unsafe global::Android.Gms.Wallet.FullWalletRequest.Builder SetGoogleTransactionId (string googleTransactionId)
			{
				if (id_setGoogleTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				IntPtr native_googleTransactionId = JNIEnv.NewString (googleTransactionId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_googleTransactionId);
					// Java returns this same builder, so the existing wrapper is handed back.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGoogleTransactionId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_googleTransactionId);
				}
			}

			static IntPtr id_setMerchantTransactionId_Ljava_lang_String_;
			[global::Android.Runtime.RegisterAttribute ("setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]

			public unsafe global::Android.Gms.Wallet.FullWalletRequest.Builder SetMerchantTransactionId (string merchantTransactionId)
			{
				if (id_setMerchantTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				IntPtr native_merchantTransactionId = JNIEnv.NewString (merchantTransactionId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_merchantTransactionId);
					// Java returns this same builder, so the existing wrapper is handed back.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMerchantTransactionId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantTransactionId);
				}
			}
		}

	}
}
