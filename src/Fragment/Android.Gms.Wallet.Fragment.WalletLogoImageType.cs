/*
 * Defines two integer constants for a wallet logo image style. They sit on a sealed wrapper around
 * the matching Java class, and the class and both constants are marked obsolete. The class has no
 * public constructor, so instances come only from existing Java handles passed to the internal
 * constructor.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Android.Gms.Wallet.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']"
	[global::System.ObsoleteAttribute (@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/fragment/WalletLogoImageType", DoNotGenerateAcw=true)]
	public sealed class WalletLogoImageType : Java.Lang.Object {

		internal WalletLogoImageType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Java class handle that FindClass fills on first use and reuses on later calls.
		/// IntPtr.Zero means the class has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletLogoImageType", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalletLogoImageType); }
		}

		// The following are fields from: com.google.android.gms.wallet.fragment.WalletLogoImageType
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']/field[@name='CLASSIC']"
		[global::Android.Runtime.RegisterAttribute ("CLASSIC")]
		[global::System.ObsoleteAttribute (@"deprecated")]
		public const int Classic = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']/field[@name='MONOCHROME']"
		[global::Android.Runtime.RegisterAttribute ("MONOCHROME")]
		[global::System.ObsoleteAttribute (@"deprecated")]
		public const int Monochrome = 2;
	}
}
