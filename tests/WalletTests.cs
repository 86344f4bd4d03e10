/*
 * Tests the wallet bindings against the Java classes that WalletClasses defines in JavaHost:
 * values put in a Java object's fields come back through the bound getters, builders carry setter
 * values into what they build, and Payments calls go both ways, from .NET into a recording Java
 * class and from Java into a managed class. Wrap makes a Java object with given fields and binds
 * it to a managed wrapper, and Peer goes back from a wrapper to its JavaObject, so tests can read
 * what the Java side recorded in Calls and Fields. Fragment tests drive state through
 * WalletClasses.ChangeState and watch the StateChanged event. The assembly attribute keeps tests
 * from running at the same time against the static JavaHost, whose global reference count the last
 * test reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Common.Apis;
using Android.Gms.Identity.Intents.Model;
using Android.Gms.Wallet;
using Android.Gms.Wallet.Fragment;
using Android.OS;
using Android.Runtime;
using Stubs;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class WalletTests {
	const string W = WalletClasses.Wallet;
	const string Client = "com/google/android/gms/common/api/GoogleApiClient";

	/// <summary>
	/// Fields left out are read by the getters that Parcel defines as null, or as 0 for int
	/// getters; TransferLocalRef hands the new reference to the wrapper.
	/// </summary>
	static T Wrap<T> (string cls, Dictionary<string, object> fields = null) where T : class, IJavaObject
	{
		return Java.Lang.Object.GetObject<T> (JavaHost.New (cls, fields), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The Java side records and stores peers, not wrappers, so asserts on Calls or Fields compare
	/// against what this returns.
	/// </summary>
	static JavaObject Peer (IJavaObject o) => (JavaObject) JavaHost.Target (o.Handle);

	[Fact]
	public void FullWalletRequestIsBuiltAndReadBack ()
	{
		var cart = Wrap<Cart> (W + "Cart");
		// Each setter stores its argument under the field name and returns the same builder, and
		// Build copies every field into a new FullWalletRequest; Assert.Same expects the getter to
		// give back the very wrapper that was set.
		var request = FullWalletRequest.NewBuilder ().SetCart (cart).SetGoogleTransactionId ("g").SetMerchantTransactionId ("m").Build ();
		Assert.Same (cart, request.Cart);
		Assert.Equal ("g", request.GoogleTransactionId);
		Assert.Equal ("m", request.MerchantTransactionId);
		// A null argument is stored as a null field, and the getter returns null.
		Assert.Null (FullWalletRequest.NewBuilder ().SetGoogleTransactionId (null).Build ().GoogleTransactionId);
	}

	[Fact]
	public void LineItemFieldsAndRole ()
	{
		var item = Wrap<LineItem> (W + "LineItem", new () { ["currencyCode"] = "EUR", ["description"] = "tea", ["quantity"] = "2",
			["totalPrice"] = "3.00", ["unitPrice"] = "1.50", ["role"] = LineItem.Role.Tax, ["versionCode"] = 1 });
		Assert.Equal (new [] { "EUR", "tea", "2", "3.00", "1.50" }, new [] { item.CurrencyCode, item.Description, item.Quantity, item.TotalPrice, item.UnitPrice });
		// Role is stored as LineItem.Role.Tax (1) and read back through getRole()I.
		Assert.Equal (LineItem.Role.Tax, item.LineItemRole ());
		Assert.Equal (1, item.VersionCode);
		// A builder with no setters builds a LineItem with no role field, so the int getter falls
		// back to 0, which is Regular.
		Assert.Equal (LineItem.Role.Regular, LineItem.NewBuilder ().Build ().LineItemRole ());
	}

	/// <summary>
	/// The expected array is indexed 0 billing, 1 shipping, 2 the one UserAddress used for both
	/// buyer addresses, 3 the instrument info; instrumentInfos is stored as an array of handles,
	/// and the getter is expected to map it to the existing wrapper.
	/// </summary>
	static Dictionary<string, object> WalletFields (out object[] expected)
	{
		var billing = Wrap<Address> (W + "Address");
		var shipping = Wrap<Address> (W + "Address");
		var buyer = Wrap<UserAddress> ("com/google/android/gms/identity/intents/model/UserAddress");
		var info = Wrap<InstrumentInfo> (W + "InstrumentInfo");
		expected = new object [] { billing, shipping, buyer, info };
		return new () { ["billingAddress"] = billing, ["shippingAddress"] = shipping, ["buyerBillingAddress"] = buyer,
			["buyerShippingAddress"] = buyer, ["email"] = "a@b.c", ["googleTransactionId"] = "g", ["merchantTransactionId"] = "m",
			["instrumentInfos"] = new [] { info.Handle }, ["paymentDescriptions"] = new [] { "Visa 1111" } };
	}

	[Fact]
	public void MaskedWalletIsRead ()
	{
		var fields = WalletFields (out var e);
		var wallet = Wrap<MaskedWallet> (W + "MaskedWallet", fields);
		Assert.Same (e [0], wallet.BillingAddress);
		Assert.Same (e [1], wallet.ShippingAddress);
		Assert.Same (e [2], wallet.BuyerBillingAddress);
		Assert.Same (e [2], wallet.BuyerShippingAddress);
		Assert.Equal (new [] { "a@b.c", "g", "m" }, new [] { wallet.Email, wallet.GoogleTransactionId, wallet.MerchantTransactionId });
		Assert.Same (e [3], Assert.Single (wallet.GetInstrumentInfos ()));
		Assert.Equal (new [] { "Visa 1111" }, wallet.GetPaymentDescriptions ());
		// MaskedWallet's builder has no setters, but build copies all fields the builder holds, so
		// fields given at creation, such as merchantTransactionId "m", reach the built wallet.
		Assert.Equal ("m", Wrap<MaskedWallet.Builder> (W + "MaskedWallet$Builder", fields).Build ().MerchantTransactionId);
	}

	[Fact]
	public void FullWalletIsRead ()
	{
		var fields = WalletFields (out var e);
		var token = Wrap<PaymentMethodToken> (W + "PaymentMethodToken");
		var card = Wrap<ProxyCard> (W + "ProxyCard");
		// FullWallet has the masked wallet's getters plus these two, so the same field set is
		// reused and extended.
		fields ["paymentMethodToken"] = token;
		fields ["proxyCard"] = card;
		var wallet = Wrap<FullWallet> (W + "FullWallet", fields);
		Assert.Same (e [0], wallet.BillingAddress);
		Assert.Same (e [1], wallet.ShippingAddress);
		Assert.Same (e [2], wallet.BuyerShippingAddress);
		Assert.Equal (new [] { "a@b.c", "g", "m" }, new [] { wallet.Email, wallet.GoogleTransactionId, wallet.MerchantTransactionId });
		Assert.Same (e [3], Assert.Single (wallet.GetInstrumentInfos ()));
		Assert.Equal (new [] { "Visa 1111" }, wallet.GetPaymentDescriptions ());
		Assert.Same (token, wallet.PaymentMethodToken);
		Assert.Same (card, wallet.ProxyCard);
	}

	[Fact]
	public void InstrumentInfoRequestAndWalletObjectsAreRead ()
	{
		var info = Wrap<InstrumentInfo> (W + "InstrumentInfo", new () { ["instrumentDetails"] = "1111", ["instrumentType"] = "VISA" });
		Assert.Equal (("1111", "VISA"), (info.InstrumentDetails, info.InstrumentType));
		// IsReadyToPayRequest defines no getters of its own; getVersionCode is added by Parcel to
		// every parcelable class.
		Assert.Equal (2, Wrap<IsReadyToPayRequest> (W + "IsReadyToPayRequest", new () { ["versionCode"] = 2 }).VersionCode);
		Assert.Equal ("card-1", Wrap<GiftCardWalletObject> (W + "GiftCardWalletObject", new () { ["id"] = "card-1" }).Id);
		var names = new [] { "accountId", "accountName", "barcodeAlternateText", "barcodeType", "barcodeValue", "id", "issuerName", "programName" };
		// Each field holds its own name, so the expected values equal names, in the same order as
		// the getters read below.
		var loyalty = Wrap<LoyaltyWalletObject> (W + "LoyaltyWalletObject", names.ToDictionary (n => n, n => (object) n));
		Assert.Equal (names, new [] { loyalty.AccountId, loyalty.AccountName, loyalty.BarcodeAlternateText, loyalty.BarcodeType,
			loyalty.BarcodeValue, loyalty.Id, loyalty.IssuerName, loyalty.ProgramName });
	}

	[Fact]
	public void DotNetCallsJavaPayments ()
	{
		// RecordingPayments appends one (method name, args) entry per call, in call order, so the
		// indexes into calls below follow the order of these seven calls.
		var payments = Wrap<IPayments> (WalletClasses.RecordingPayments);
		var client = Wrap<GoogleApiClient> (Client);
		var full = FullWalletRequest.NewBuilder ().Build ();
		var masked = Wrap<MaskedWalletRequest> (W + "MaskedWalletRequest");
		var status = Wrap<NotifyTransactionStatusRequest> (W + "NotifyTransactionStatusRequest");
		payments.ChangeMaskedWallet (client, "g", null, 1);
		payments.CheckForPreAuthorization (client, 2);
		payments.IsNewUser (client, 3);
		var ready = payments.IsReadyToPay (client);
		payments.LoadFullWallet (client, full, 4);
		payments.LoadMaskedWallet (client, masked, 5);
		payments.NotifyTransactionStatus (client, status);
		var calls = Peer (payments).Calls;
		Assert.Equal (new [] { "changeMaskedWallet", "checkForPreAuthorization", "isNewUser", "isReadyToPay", "loadFullWallet", "loadMaskedWallet", "notifyTransactionStatus" },
			calls.Select (c => c.Method));
		Assert.All (calls, c => Assert.Same (Peer (client), c.Args [0]));
		// The null merchant id passes through to Java as null.
		Assert.Equal (new object [] { "g", null, 1 }, calls [0].Args.Skip (1));
		Assert.Equal (new object [] { 2, 3 }, new [] { calls [1].Args [1], calls [2].Args [1] });
		// Only isReadyToPay returns an object: a PendingResult whose ready field is false.
		Assert.Equal (false, Peer (ready).Field ("ready"));
		// Takes the arguments after the client from calls 4, 5 and 6 and expects them in order:
		// full peer, 4, masked peer, 5, status peer.
		Assert.Equal (new object [] { Peer (full), 4, Peer (masked), 5, Peer (status) }, calls [4].Args.Skip (1).Concat (calls [5].Args.Skip (1)).Concat (calls [6].Args.Skip (1)));
	}

	/// <summary>
	/// Each call appends its arguments as received, and IsReadyToPay returns Result, letting the
	/// test check what Java gets back.
	/// </summary>
	class Shop : Java.Lang.Object, IPayments {
		public readonly List<object[]> Calls = new List<object[]> ();
		public PendingResult Result = Wrap<PendingResult> ("com/google/android/gms/common/api/PendingResult");

		public void ChangeMaskedWallet (GoogleApiClient c, string g, string m, int code) => Calls.Add (new object [] { c, g, m, code });
		public void CheckForPreAuthorization (GoogleApiClient c, int code) => Calls.Add (new object [] { c, code });
		public void IsNewUser (GoogleApiClient c, int code) => Calls.Add (new object [] { c, code });
		public PendingResult IsReadyToPay (GoogleApiClient c) { Calls.Add (new object [] { c }); return Result; }
		public void LoadFullWallet (GoogleApiClient c, FullWalletRequest r, int code) => Calls.Add (new object [] { c, r, code });
		public void LoadMaskedWallet (GoogleApiClient c, MaskedWalletRequest r, int code) => Calls.Add (new object [] { c, r, code });
		public void NotifyTransactionStatus (GoogleApiClient c, NotifyTransactionStatusRequest r) => Calls.Add (new object [] { c, r });
	}

	[Fact]
	public void JavaCallsDotNetPayments ()
	{
		var shop = new Shop ();
		var client = Wrap<GoogleApiClient> (Client);
		var full = FullWalletRequest.NewBuilder ().Build ();
		var masked = Wrap<MaskedWalletRequest> (W + "MaskedWalletRequest");
		var status = Wrap<NotifyTransactionStatusRequest> (W + "NotifyTransactionStatusRequest");
		const string C = "(Lcom/google/android/gms/common/api/GoogleApiClient;";
		// JavaHost.Call looks the method up by name and signature on the Java side of shop and
		// passes the arguments across to the managed method.
		JavaHost.Call (shop.Handle, "changeMaskedWallet", C + "Ljava/lang/String;Ljava/lang/String;I)V", client, "g", "m", 1);
		JavaHost.Call (shop.Handle, "checkForPreAuthorization", C + "I)V", client, 2);
		JavaHost.Call (shop.Handle, "isNewUser", C + "I)V", client, 3);
		var ready = JavaHost.Call (shop.Handle, "isReadyToPay", C + ")Lcom/google/android/gms/common/api/PendingResult;", client);
		JavaHost.Call (shop.Handle, "loadFullWallet", C + "L" + W + "FullWalletRequest;I)V", client, full, 4);
		JavaHost.Call (shop.Handle, "loadMaskedWallet", C + "L" + W + "MaskedWalletRequest;I)V", client, masked, 5);
		JavaHost.Call (shop.Handle, "notifyTransactionStatus", C + "L" + W + "NotifyTransactionStatusRequest;)V", client, status);
		// The managed side receives the same wrappers that were passed in; isReadyToPay
		// contributes only client, so the flattened list has 17 values.
		Assert.Equal (new object [] { client, "g", "m", 1, client, 2, client, 3, client, client, full, 4, client, masked, 5, client, status },
			shop.Calls.SelectMany (c => c));
		// What Java gets back is the peer of Result, not the managed wrapper.
		Assert.Same (Peer (shop.Result), ready);
	}

	[Fact]
	public void FragmentsRaiseAndDropStateChanged ()
	{
		var extras = Wrap<Bundle> ("android/os/Bundle");
		// The constructor stores no state, so getState falls back to 0.
		var fragment = new WalletFragment ();
		Assert.Equal (0, fragment.State);
		var seen = new List<(object, WalletFragment.StateChangedEventArgs)> ();
		EventHandler<WalletFragment.StateChangedEventArgs> first = (s, e) => seen.Add ((s, e)), second = (s, e) => seen.Add ((s, e));
		fragment.StateChanged += first;
		fragment.StateChanged += second;
		// ChangeState reads the old state (0), stores 2 and calls the listener's onStateChanged
		// with the fragment, 0, 2 and extras; both handlers see that one call, so seen gets two
		// entries.
		WalletClasses.ChangeState (fragment.Handle, 2, extras.Handle);
		Assert.Equal (2, fragment.State);
		Assert.Equal (2, seen.Count);
		Assert.All (seen, x => Assert.Equal ((fragment, fragment, 0, 2, extras), (x.Item1, x.Item2.Fragment, x.Item2.OldState, x.Item2.NewState, x.Item2.Extras)));
		fragment.StateChanged -= first;
		fragment.StateChanged -= second;
		// After the last handler is removed the test expects the Java listener to be cleared;
		// ChangeState then finds no listener object, so the change to 3 raises nothing and seen
		// stays at 2.
		Assert.Null (Peer (fragment).Field ("listener"));
		WalletClasses.ChangeState (fragment.Handle, 3, IntPtr.Zero);
		Assert.Equal (2, seen.Count);

		var support = new SupportWalletFragment ();
		var raised = new List<SupportWalletFragment.StateChangedEventArgs> ();
		EventHandler<SupportWalletFragment.StateChangedEventArgs> a = (s, e) => raised.Add (e), b = (s, e) => raised.Add (e);
		support.StateChanged += a;
		support.StateChanged += b;
		WalletClasses.ChangeState (support.Handle, 4, extras.Handle);
		// Old state is 0 because this SupportWalletFragment is new and its state field was never
		// set.
		Assert.All (raised, e => Assert.Equal ((support, 0, 4, extras), (e.Fragment, e.OldState, e.NewState, e.Extras)));
		support.StateChanged -= a;
		support.StateChanged -= b;
		WalletClasses.ChangeState (support.Handle, 5, IntPtr.Zero);
		// Two entries from the one change seen by two handlers; the state 5 is stored even though
		// no listener is called.
		Assert.Equal ((2, 5), (raised.Count, support.State));
	}

	[Fact]
	public void JavaListenersAreCalledFromDotNet ()
	{
		var extras = Wrap<Bundle> ("android/os/Bundle");
		var fragment = new WalletFragment ();
		// RecordingStateListener implements both OnStateChangedListener interfaces, so the same
		// Java class wraps as either one.
		var listener = Wrap<WalletFragment.IOnStateChangedListener> (WalletClasses.RecordingStateListener);
		listener.OnStateChanged (fragment, 1, 2, extras);
		var support = new SupportWalletFragment ();
		var supportListener = Wrap<SupportWalletFragment.IOnStateChangedListener> (WalletClasses.RecordingStateListener);
		// Null extras pass through and are recorded as null.
		supportListener.OnStateChanged (support, 3, 4, null);
		Assert.Equal (new object [] { Peer (fragment), 1, 2, Peer (extras) }, Assert.Single (Peer (listener).Calls).Args);
		Assert.Equal (new object [] { Peer (support), 3, 4, null }, Assert.Single (Peer (supportListener).Calls).Args);
	}

	[Fact]
	public void ConstantsHoldTheirValues ()
	{
		Assert.Equal (new [] { 1, 2, 3 }, new [] { BuyButtonAppearance.Classic, BuyButtonAppearance.Grayscale, BuyButtonAppearance.Monochrome });
		Assert.Equal (new [] { 3, 2, 1, 4 }, new [] { BuyButtonText.BookNow, BuyButtonText.BuyNow, BuyButtonText.BuyWithGoogle, BuyButtonText.DonateWithGoogle });
		Assert.Equal (new [] { -1, -2, 0, 1, 2, 3, 4, 5 }, new [] { Dimension.MatchParent, Dimension.WrapContent, Dimension.UnitPx, Dimension.UnitDip,
			Dimension.UnitSp, Dimension.UnitPt, Dimension.UnitIn, Dimension.UnitMm });
		Assert.Equal (new [] { 1, 2 }, new [] { WalletLogoImageType.Classic, WalletLogoImageType.Monochrome });
		Assert.Equal (new [] { 0, 1, 2 }, new [] { LineItem.Role.Regular, LineItem.Role.Tax, LineItem.Role.Shipping });
	}

	[Fact]
	public void InvokersRejectObjectsOfAnotherClass ()
	{
		var cart = JavaHost.New (W + "Cart");
		// Cart implements neither Payments nor the listener interfaces, so each bind throws; the
		// message names both Java classes in dotted form. DoNotTransfer leaves the reference with
		// the caller.
		var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPayments> (cart, JniHandleOwnership.DoNotTransfer));
		Assert.Contains ("com.google.android.gms.wallet.Cart", e.Message);
		Assert.Contains ("com.google.android.gms.wallet.Payments", e.Message);
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<WalletFragment.IOnStateChangedListener> (cart, JniHandleOwnership.DoNotTransfer));
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<SupportWalletFragment.IOnStateChangedListener> (cart, JniHandleOwnership.DoNotTransfer));
	}

	[Fact]
	public void ZeroHandlesGiveNull ()
	{
		// A zero handle gives null instead of a wrapper.
		Assert.Null (Java.Lang.Object.GetObject<IPayments> (IntPtr.Zero, JniHandleOwnership.TransferLocalRef));
		var wallet = Wrap<FullWallet> (W + "FullWallet");
		Assert.Null (wallet.PaymentMethodToken);
		// An array field that was never set reads as null, not as an empty array.
		Assert.Null (wallet.GetInstrumentInfos ());
		Assert.Null (FullWalletRequest.NewBuilder ().Build ().Cart);
	}

	[Fact]
	public void InvokerDisposeReleasesClassReferenceOnce ()
	{
		var payments = Wrap<IPayments> (WalletClasses.RecordingPayments);
		// The count is taken after the wrapper exists; the first Dispose lowers it by two, and the
		// second Dispose leaves it unchanged, so nothing is released twice.
		int before = JavaHost.GlobalRefCount;
		((IDisposable) payments).Dispose ();
		Assert.Equal (before - 2, JavaHost.GlobalRefCount);
		((IDisposable) payments).Dispose ();
		Assert.Equal (before - 2, JavaHost.GlobalRefCount);
	}
}
