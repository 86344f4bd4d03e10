// Uses the wallet bindings on the stand-in host in stubs/: builds a full wallet request, asks a
// Payments object for a full wallet and follows a wallet fragment's state.
using System;
using Android.Gms.Common.Apis;
using Android.Gms.Wallet;
using Android.Gms.Wallet.Fragment;
using Android.Runtime;
using Stubs;

var request = FullWalletRequest.NewBuilder ()
	.SetGoogleTransactionId ("g-42")
	.SetMerchantTransactionId ("order-7")
	.Build ();
Console.WriteLine ($"request: {request.GoogleTransactionId} / {request.MerchantTransactionId}");

// On a device these come from Play services; here the host makes them.
var client = Java.Lang.Object.GetObject<GoogleApiClient> (JavaHost.New ("com/google/android/gms/common/api/GoogleApiClient"), JniHandleOwnership.TransferLocalRef);
var payments = Java.Lang.Object.GetObject<IPayments> (JavaHost.New (WalletClasses.RecordingPayments), JniHandleOwnership.TransferLocalRef);
payments.LoadFullWallet (client, request, 1001);
Console.WriteLine ($"loadFullWallet sent with request code {((JavaObject) JavaHost.Target (payments.Handle)).Calls [0].Args [2]}");

var fragment = new WalletFragment ();
fragment.StateChanged += (sender, e) => Console.WriteLine ($"fragment state {e.OldState} -> {e.NewState}");
WalletClasses.ChangeState (fragment.Handle, 1, IntPtr.Zero);
