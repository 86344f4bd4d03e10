/*
 * Exposes the Java wallet fragment classes to .NET through JNI. Three constant holders carry
 * button appearance codes, button text codes and size units. Two fragment wrappers mirror each
 * other: SupportWalletFragment is built on the support-library Fragment and WalletFragment on the
 * platform Fragment. Each wrapper finds its Java class lazily through class_ref, caches JNI method
 * IDs in fields on first use, and reads State by calling getState. Its StateChanged event is
 * backed by an implementor object that Java calls back. Adding the first handler registers that
 * object with SetOnStateChangedListener, and removing the last handler passes null.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet.Fragment
{
	/// <summary>
	/// Holds only int constants. The constructor is internal, so .NET code gets an instance only by
	/// wrapping an existing Java reference.
	/// </summary>
	[System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
	[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/BuyButtonAppearance", DoNotGenerateAcw=true)]
	public sealed class BuyButtonAppearance : Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference. It starts at IntPtr.Zero, FindClass fills it through its
		/// ref parameter on the first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base whether this wrapper
		/// takes over that reference or leaves its lifetime to the caller.
		/// </summary>
		internal BuyButtonAppearance (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up the class by its slash-separated JNI name and keeps the result in
		/// java_class_handle, so only the first read does the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/BuyButtonAppearance", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and .NET type this wrapper is bound to, for use by the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BuyButtonAppearance); }
		}

		/// <summary>
		/// These values are copied from the Java fields named in Register. Because they are const,
		/// callers compile the number into their own code and do not read it from this assembly at
		/// run time.
		/// </summary>
		[Android.Runtime.Register ("CLASSIC")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int Classic = 1;

		[Android.Runtime.Register ("GRAYSCALE")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int Grayscale = 2;

		[Android.Runtime.Register ("MONOCHROME")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int Monochrome = 3;
	}

	/// <summary>
	/// Has the same shape as BuyButtonAppearance. The constant values do not follow their
	/// declaration order: BookNow is 3, BuyNow is 2, BuyWithGoogle is 1 and DonateWithGoogle is 4.
	/// Compare against the names, not the position in the list.
	/// </summary>
	[System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
	[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/BuyButtonText", DoNotGenerateAcw=true)]
	public sealed class BuyButtonText : Java.Lang.Object {
		internal static IntPtr java_class_handle;

		internal BuyButtonText (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/BuyButtonText", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BuyButtonText); }
		}

		[Android.Runtime.Register ("BOOK_NOW")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int BookNow = 3;

		[Android.Runtime.Register ("BUY_NOW")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int BuyNow = 2;

		[Android.Runtime.Register ("BUY_WITH_GOOGLE")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int BuyWithGoogle = 1;

		[Android.Runtime.Register ("DONATE_WITH_GOOGLE")]
		[System.ObsoleteAttribute ("deprecated")]
		public const int DonateWithGoogle = 4;
	}

	/// <summary>
	/// Unlike the two classes above, this class is not sealed and its constructor is protected, so
	/// it can be subclassed.
	/// </summary>
	[System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
	[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/Dimension", DoNotGenerateAcw=true)]
	public class Dimension : Java.Lang.Object {
		internal static IntPtr java_class_handle;

		protected Dimension (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/Dimension", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Dimension); }
		}

		/// <summary>
		/// The two size markers are negative (MatchParent -1, WrapContent -2), while the unit codes
		/// cover 0 to 5 (UnitPx 0, UnitDip 1, UnitSp 2, UnitPt 3, UnitIn 4, UnitMm 5). So no size
		/// marker shares a value with a unit code.
		/// </summary>
		[Android.Runtime.Register ("MATCH_PARENT")]
		public const int MatchParent = -1;

		[Android.Runtime.Register ("UNIT_DIP")]
		public const int UnitDip = 1;

		[Android.Runtime.Register ("UNIT_IN")]
		public const int UnitIn = 4;

		[Android.Runtime.Register ("UNIT_MM")]
		public const int UnitMm = 5;

		[Android.Runtime.Register ("UNIT_PT")]
		public const int UnitPt = 3;

		[Android.Runtime.Register ("UNIT_PX")]
		public const int UnitPx = 0;

		[Android.Runtime.Register ("UNIT_SP")]
		public const int UnitSp = 2;

		[Android.Runtime.Register ("WRAP_CONTENT")]
		public const int WrapContent = -2;
	}

	[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment", DoNotGenerateAcw=true)]
	public sealed partial class SupportWalletFragment : Android.Support.V4.App.Fragment {
		/// <summary>
		/// Wraps a Java object that implements OnStateChangedListener, so .NET code can call it
		/// through IOnStateChangedListener. The interface's Register attribute names this class as
		/// the invoker to use.
		/// </summary>
		[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnStateChangedListenerInvoker : Java.Lang.Object, IOnStateChangedListener {
			/// <summary>
			/// Holds the interface's class. It is looked up once when the type is initialized and
			/// is read only by Validate.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener");

			/// <summary>
			/// A global reference to the concrete runtime class of the wrapped object. The
			/// onStateChanged method ID is resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the .NET wrapper for the handle through Java.Lang.Object.GetObject, which
			/// applies the given ownership rule.
			/// </summary>
			public static IOnStateChangedListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnStateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose Java object does not
			/// implement the listener interface throws InvalidCastException before the wrapper
			/// exists. The message gives the actual Java class name and the expected interface
			/// name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wallet.fragment.SupportWalletFragment.OnStateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global reference made in the constructor. Setting the field to zero
			/// afterwards makes a second Dispose skip DeleteGlobalRef.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which lasts only for the current JNI
			/// frame. It is promoted to a global reference so it can be kept in a field, and the
			/// local reference is then deleted.
			/// </summary>
			public IOnStateChangedListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnStateChangedListenerInvoker); }
			}

			/// <summary>
			/// This ID is stored per instance because it is resolved against this object's
			/// class_ref. It stays zero until the first OnStateChanged call.
			/// </summary>
			IntPtr id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;

			[Android.Runtime.Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_Handler")]
			public unsafe void OnStateChanged (Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				// The signature means a SupportWalletFragment, two ints and a Bundle, with a void
				// return.
				if (id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;IILandroid/os/Bundle;)V");
				// The four JValue slots must follow the JNI signature order: fragment, oldState,
				// newState, extras. CallVoidMethod then runs the Java method on the wrapped
				// object.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (fragment);
				__args [1] = new JValue (oldState);
				__args [2] = new JValue (newState);
				__args [3] = new JValue (extras);
				JNIEnv.CallVoidMethod  (Handle, id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Caches the delegate that the native layer binds to onStateChanged, so it is created
			/// once per process.
			/// </summary>
			static Delegate cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of IOnStateChangedListener. On first call it wraps
			/// n_OnStateChanged with JNINativeWrapper.CreateDelegate, stores the result, and
			/// returns that same delegate on every later call.
			/// </summary>
			static Delegate GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_Handler ()
			{
				if (cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ == null)
					cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_);
				return cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Entry point when Java calls onStateChanged on a .NET listener. It maps native__this
			/// to the .NET listener, and maps fragment and extras to wrappers with DoNotTransfer
			/// because those references stay owned by the JNI caller. It then forwards the two ints
			/// unchanged.
			/// </summary>
			static void n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, int oldState, int newState, IntPtr native_extras)
			{
				IOnStateChangedListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				Android.Gms.Wallet.Fragment.SupportWalletFragment fragment = global::Java.Lang.Object.GetObject<Android.Gms.Wallet.Fragment.SupportWalletFragment> (native_fragment, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStateChanged (fragment, oldState, newState, extras);
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Each id_ field holds a JNI method ID and stays zero until its first lookup.
		/// java_class_handle caches the class as in the constant classes.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_;
		static IntPtr id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_;
		static IntPtr id_setEnabled_Z;
		static IntPtr id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_;
		static IntPtr id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_;
		static IntPtr id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_;

		[Android.Runtime.Register (".ctor", "()V", "")]
		public SupportWalletFragment ()
			: base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SupportWalletFragment)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the no-argument Java constructor once. StartCreateInstance makes the
				// Java object, SetHandle takes over its local reference, and FinishCreateInstance
				// runs the constructor on it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						Android.Runtime.JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Used when an existing Java fragment must be shown as a .NET object, for example when
		/// GetObject maps the fragment handle passed to n_OnStateChanged.
		/// </summary>
		internal SupportWalletFragment (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/SupportWalletFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SupportWalletFragment); }
		}

		static IntPtr id_getState;
		/// <summary>
		/// Each read makes a JNI call to getState. Only the method ID is cached, not the value, so
		/// two reads can differ if the fragment changed state in between.
		/// </summary>
		public int State {
			[Android.Runtime.Register ("getState", "()I", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getState);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hands the listener's Java object to the fragment; null is passed as a null handle, which
		/// takes the listener away.
		/// </summary>
		[Android.Runtime.Register ("setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener;)V", "")]
		public unsafe void SetOnStateChangedListener (IOnStateChangedListener listener)
		{
			if (id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_ == IntPtr.Zero)
				id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the implementor registered through SetOnStateChangedListener as a WeakReference.
		/// EventHelper reads it to decide whether to reuse that implementor or create a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnStateChangedListener;

		// This method returns a new instance of the IOnStateChangedListener.
		IOnStateChangedListenerImplementor __CreateIOnStateChangedListenerImplementor ()
		{
			return new IOnStateChangedListenerImplementor (this);
		}

		// This interface represents the method parameter as defined in the Java interface.
		// By inheriting from this interface, we can therefore pass ourselves to any method
		// requiring the OnStateChangedListener interface.
		[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener", "", "Android.Gms.Wallet.Fragment.SupportWalletFragment/IOnStateChangedListenerInvoker")]
		public interface IOnStateChangedListener : IJavaObject {
			[Android.Runtime.Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_Handler:Android.Gms.Wallet.Fragment.SupportWalletFragment/IOnStateChangedListenerInvoker, Xamarin.GooglePlayServices.Wallet")]
			void OnStateChanged (SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras);
		}

		/// <summary>
		/// Backed by a Java class with the mono/ name, which is created through its no-argument
		/// constructor. When the wallet fragment calls onStateChanged on that Java object, the call
		/// reaches the OnStateChanged method below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/wallet/fragment/SupportWalletFragment_OnStateChangedListenerImplementor")]
		internal sealed class IOnStateChangedListenerImplementor : Java.Lang.Object, IOnStateChangedListener {
			object sender;

			/// <summary>
			/// A multicast delegate: the StateChanged accessors add and remove subscribers with +=
			/// and -=.
			/// </summary>
			public EventHandler<StateChangedEventArgs> Handler;

			/// <summary>
			/// The sender passed in is the fragment wrapper that owns the event. It becomes the
			/// event's sender, separate from the fragment argument that Java supplies.
			/// </summary>
			public IOnStateChangedListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wallet/fragment/SupportWalletFragment_OnStateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnStateChanged (global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				// Copying to a local first means a subscriber removed between the null check and
				// the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new StateChangedEventArgs (fragment, oldState, newState, extras));
			}

			/// <summary>
			/// Returns true once the last subscriber has been removed. RemoveEventHandler uses this
			/// result to decide whether to unregister the listener.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// If no live implementor is held, AddEventHandler creates one with
		/// __CreateIOnStateChangedListenerImplementor, passes it to SetOnStateChangedListener and
		/// stores it. It then appends value to Handler. For example, the first subscriber creates
		/// and registers the implementor, and a second subscriber is only appended to Handler.
		/// </summary>
		public event EventHandler<StateChangedEventArgs> StateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener, Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListenerImplementor>(
						ref weak_implementor_SetOnStateChangedListener,
						__CreateIOnStateChangedListenerImplementor,
						SetOnStateChangedListener,
						__h => __h.Handler += value);
			}
			// Removes value from Handler. If __IsEmpty then reports true, the listener is cleared
			// with SetOnStateChangedListener(null). For example, with two subscribers, removing
			// one leaves the listener registered and removing the second clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener, Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListenerImplementor>(
						ref weak_implementor_SetOnStateChangedListener,
						IOnStateChangedListenerImplementor.__IsEmpty,
						__v => SetOnStateChangedListener (null),
						__h => __h.Handler -= value);
			}
		}
	}

	public partial class SupportWalletFragment
	{
		/// <summary>
		/// Carries the four onStateChanged arguments unchanged. They are set only in the
		/// constructor, and the properties have no setters.
		/// </summary>
		public class StateChangedEventArgs : global::System.EventArgs
		{
			public StateChangedEventArgs (global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				this.fragment = fragment;
				this.oldState = oldState;
				this.newState = newState;
				this.extras = extras;
			}

			global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment;
			public global::Android.Gms.Wallet.Fragment.SupportWalletFragment Fragment {
				get { return fragment; }
			}

			int oldState;
			public int OldState {
				get { return oldState; }
			}

			int newState;
			public int NewState {
				get { return newState; }
			}

			global::Android.OS.Bundle extras;
			public global::Android.OS.Bundle Extras {
				get { return extras; }
			}
		}
	}

	[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragment", DoNotGenerateAcw=true)]
	public sealed partial class WalletFragment : global::Android.App.Fragment {
		/// <summary>
		/// Same invoker pattern as SupportWalletFragment's, bound to
		/// WalletFragment$OnStateChangedListener. Its callback signature takes a WalletFragment as
		/// the first argument.
		/// </summary>
		[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnStateChangedListenerInvoker : Java.Lang.Object, IOnStateChangedListener {
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener");

			IntPtr class_ref;

			public static IOnStateChangedListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnStateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement the WalletFragment listener
			/// interface. The check happens before the base constructor keeps the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wallet.fragment.WalletFragment.OnStateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference so the method ID lookup in
			/// OnStateChanged can use it after this JNI frame ends.
			/// </summary>
			public IOnStateChangedListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnStateChangedListenerInvoker); }
			}

			IntPtr id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;

			[Android.Runtime.Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/WalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_Handler")]
			public unsafe void OnStateChanged (Android.Gms.Wallet.Fragment.WalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				if (id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/google/android/gms/wallet/fragment/WalletFragment;IILandroid/os/Bundle;)V");
				// The argument order must match the signature used in GetMethodID above: fragment,
				// two ints, then Bundle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (fragment);
				__args [1] = new JValue (oldState);
				__args [2] = new JValue (newState);
				__args [3] = new JValue (extras);
				JNIEnv.CallVoidMethod  (Handle, id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_, __args);
			}

			static Delegate cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;

#pragma warning disable 0169
			static Delegate GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_Handler ()
			{
				if (cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ == null)
					cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_);
				return cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Maps the Java caller's references to .NET wrappers without taking ownership, then
			/// forwards the call to the .NET listener.
			/// </summary>
			static void n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, int oldState, int newState, IntPtr native_extras)
			{
				IOnStateChangedListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				Android.Gms.Wallet.Fragment.WalletFragment fragment = global::Java.Lang.Object.GetObject<Android.Gms.Wallet.Fragment.WalletFragment> (native_fragment, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStateChanged (fragment, oldState, newState, extras);
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// The JNI method ID caches are kept separate from SupportWalletFragment's, because IDs are
		/// resolved against this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_;
		static IntPtr id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_;
		static IntPtr id_setEnabled_Z;
		static IntPtr id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_;
		static IntPtr id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_;
		static IntPtr id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_;

		[Android.Runtime.Register (".ctor", "()V", "")]
		public WalletFragment ()
			: base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (WalletFragment)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Creates the Java WalletFragment through its no-argument constructor. The method
				// ID is resolved once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						Android.Runtime.JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal WalletFragment (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (WalletFragment); }
		}

		static IntPtr id_getState;
		/// <summary>
		/// Reads the state through JNI on every access. Consecutive reads can return different
		/// values.
		/// </summary>
		public int State {
			[Android.Runtime.Register ("getState", "()I", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getState);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hands the listener's Java object to the fragment; null is passed as a null handle, which
		/// takes the listener away.
		/// </summary>
		[Android.Runtime.Register ("setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener;)V", "")]
		public unsafe void SetOnStateChangedListener (IOnStateChangedListener listener)
		{
			if (id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_ == IntPtr.Zero)
				id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak link to the current implementor, used by EventHelper in the StateChanged accessors.
		/// </summary>
		WeakReference weak_implementor_SetOnStateChangedListener;

		// This method returns a new instance of the IOnStateChangedListener.
		IOnStateChangedListenerImplementor __CreateIOnStateChangedListenerImplementor ()
		{
			return new IOnStateChangedListenerImplementor (this);
		}

		// This interface represents the method parameter as defined in the Java interface.
		// By inheriting from this interface, we can therefore pass ourselves to any method
		// requiring the OnStateChangedListener interface.
		[Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener", "", "Android.Gms.Wallet.Fragment.WalletFragment/IOnStateChangedListenerInvoker")]
		public interface IOnStateChangedListener : IJavaObject {
			[Android.Runtime.Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/WalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_Handler:Android.Gms.Wallet.Fragment.WalletFragment/IOnStateChangedListenerInvoker, Xamarin.GooglePlayServices.Wallet")]
			void OnStateChanged (WalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras);
		}

		/// <summary>
		/// Implementor whose Java peer receives onStateChanged from the platform fragment and
		/// raises Handler with this wrapper as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/wallet/fragment/WalletFragment_OnStateChangedListenerImplementor")]
		internal sealed class IOnStateChangedListenerImplementor : Java.Lang.Object, IOnStateChangedListener {
			object sender;

			public EventHandler<StateChangedEventArgs> Handler;

			public IOnStateChangedListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wallet/fragment/WalletFragment_OnStateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnStateChanged (global::Android.Gms.Wallet.Fragment.WalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				// A local copy keeps the null check and the call on the same delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new StateChangedEventArgs (fragment, oldState, newState, extras));
			}

			internal static bool __IsEmpty (IOnStateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Adding the first subscriber creates and registers the implementor; later subscribers are
		/// only appended to Handler.
		/// </summary>
		public event EventHandler<StateChangedEventArgs> StateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener, Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListenerImplementor>(
						ref weak_implementor_SetOnStateChangedListener,
						__CreateIOnStateChangedListenerImplementor,
						SetOnStateChangedListener,
						__h => __h.Handler += value);
			}
			// The listener is unregistered with null only when the last subscriber is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener, Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListenerImplementor>(
						ref weak_implementor_SetOnStateChangedListener,
						IOnStateChangedListenerImplementor.__IsEmpty,
						__v => SetOnStateChangedListener (null),
						__h => __h.Handler -= value);
			}
		}
	}

	public partial class WalletFragment
	{
		/// <summary>
		/// Immutable carrier for a WalletFragment state change, with the old and new state codes as
		/// Java passed them.
		/// </summary>
		public class StateChangedEventArgs : global::System.EventArgs
		{
			public StateChangedEventArgs (global::Android.Gms.Wallet.Fragment.WalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
			{
				this.fragment = fragment;
				this.oldState = oldState;
				this.newState = newState;
				this.extras = extras;
			}

			global::Android.Gms.Wallet.Fragment.WalletFragment fragment;
			public global::Android.Gms.Wallet.Fragment.WalletFragment Fragment {
				get { return fragment; }
			}

			int oldState;
			public int OldState {
				get { return oldState; }
			}

			int newState;
			public int NewState {
				get { return newState; }
			}

			global::Android.OS.Bundle extras;
			public global::Android.OS.Bundle Extras {
				get { return extras; }
			}
		}
	}
}
