// Usage: dotnet run --project example -- URL CODE SCHEME METADATA_JSON NEW_TASK [DEEP_LINK]
// Describes a browser switch through the wrappers, lets the host come back with the deep link
// (none given: canceled), and prints what the options and the result read back from Java.
using System;
using Android.Runtime;
using Com.Braintreepayments.Api;

var options = new BrowserSwitchOptions ()
	.InvokeUrl (Android.Net.Uri.Parse (args [0]))!
	.InvokeRequestCode (int.Parse (args [1]))!
	.InvokeReturnUrlScheme (args [2])!
	.InvokeMetadata (new Org.Json.JSONObject (args [3]))!
	.LaunchAsNewTask (bool.Parse (args [4]))!;
Console.WriteLine ($"options: url={options.Url} requestCode={options.RequestCode} returnUrlScheme={options.ReturnUrlScheme} metadata={options.Metadata} launchAsNewTask={options.IsLaunchAsNewTask}");

var deepLink = args.Length > 5 ? Android.Net.Uri.Parse (args [5]) : null;
var result = Java.Lang.Object.GetObject<BrowserSwitchResult> (Stubs.BrowserSwitchHost.Complete (options, deepLink), JniHandleOwnership.TransferLocalRef)!;
Console.WriteLine ($"result: status={result.Status} requestCode={result.RequestCode} requestUrl={result.RequestUrl} deepLinkUrl={result.DeepLinkUrl} requestMetadata={result.RequestMetadata}");
Console.WriteLine ($"json: {result.ToJson ()}");
