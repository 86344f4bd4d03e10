/*
 * Stand-ins for the Android and Play services C# wrapper types that the bindings name (Bundle,
 * Parcelable, the two Fragment bases, GoogleApiClient, PendingResult, SafeParcelable, UserAddress):
 * bare wrappers of their Java objects, with only the members that the bindings call.
 */
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject {
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject {
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.App {

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Gms.Common.Apis {

	/// <summary>
	/// The Java GoogleApiClient class is abstract, and so is its binding. This stub is a plain
	/// class, so GetObject can build it directly from a handle.
	/// </summary>
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public class GoogleApiClient : Java.Lang.Object {
		protected GoogleApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public class PendingResult : Java.Lang.Object {
		protected PendingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Gms.Common.Internal.SafeParcel {

	[Register ("com/google/android/gms/common/internal/safeparcel/SafeParcelable", "", "")]
	public interface ISafeParcelable : Android.OS.IParcelable {
	}
}

namespace Android.Gms.Identity.Intents.Model {

	[Register ("com/google/android/gms/identity/intents/model/UserAddress", DoNotGenerateAcw = true)]
	public sealed class UserAddress : Java.Lang.Object {
		internal UserAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
