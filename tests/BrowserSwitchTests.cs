/*
 * Checks that BrowserSwitchOptions' chained setters write into the Java object and its getters
 * read the values back, that BrowserSwitchHost.Complete builds a result from the request and the
 * deep link, and that Java calls reach a C# subclass's overrides. Each value crosses to Java as a
 * handle and comes back through a wrapper. The result handle that Complete returns is wrapped with
 * TransferLocalRef, so that local reference is dropped once the wrapper holds its own.
 */
using System.Text.Json;
using Android.Runtime;
using Com.Braintreepayments.Api;
using Stubs;
using Xunit;

namespace BrowserSwitch.Tests {
	public class OptionsTests {
		[Fact]
		public void ChainedSettersReturnTheSameOptionsAndGettersReadBackFromJava ()
		{
			var options = new BrowserSwitchOptions ();
			var chained = options
				.InvokeUrl (Android.Net.Uri.Parse ("https://pay.example.org/checkout?cart=12"))!
				.InvokeRequestCode (-7)!
				.InvokeReturnUrlScheme ("org.example.shop")!
				.InvokeMetadata (new Org.Json.JSONObject ("{\"flow\": \"checkout\", \"items\": [1, 2]}"))!
				.LaunchAsNewTask (true);

			Assert.Same (options, chained);
			Assert.Equal ("https://pay.example.org/checkout?cart=12", options.Url!.ToString ());
			Assert.Equal (-7, options.RequestCode);
			Assert.Equal ("org.example.shop", options.ReturnUrlScheme);
			// The Java toString writes the JSON compactly, so the spaces in the input are gone
			// when it is read back.
			Assert.Equal ("{\"flow\":\"checkout\",\"items\":[1,2]}", options.Metadata!.ToString ());
			Assert.True (options.IsLaunchAsNewTask);
		}

		[Fact]
		public void NullArgumentsCrossAsJavaNullAndReadBackAsNull ()
		{
			// The later null setters overwrite the earlier values: null crosses as handle zero,
			// which is read back as null. RequestCode and IsLaunchAsNewTask are never set, so they
			// read as the field defaults 0 and false.
			var options = new BrowserSwitchOptions ()
				.InvokeUrl (Android.Net.Uri.Parse ("https://pay.example.org"))!
				.InvokeReturnUrlScheme ("org.example.shop")!
				.InvokeMetadata (new Org.Json.JSONObject ("{}"))!
				.InvokeUrl (null)!
				.InvokeReturnUrlScheme (null)!
				.InvokeMetadata (null)!;

			Assert.Null (options.Url);
			Assert.Null (options.ReturnUrlScheme);
			Assert.Null (options.Metadata);
			Assert.Equal (0, options.RequestCode);
			Assert.False (options.IsLaunchAsNewTask);
		}
	}

	public class ResultTests {
		/// <summary>
		/// Passes a null deep link straight through, so Complete sets the result's status to
		/// canceled.
		/// </summary>
		internal static BrowserSwitchResult Complete (BrowserSwitchOptions options, string? deepLink)
		{
			var handle = BrowserSwitchHost.Complete (options, deepLink == null ? null : Android.Net.Uri.Parse (deepLink));
			return Java.Lang.Object.GetObject<BrowserSwitchResult> (handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static BrowserSwitchOptions Request ()
		{
			return new BrowserSwitchOptions ()
				.InvokeUrl (Android.Net.Uri.Parse ("https://pay.example.org/checkout"))!
				.InvokeRequestCode (7)!
				.InvokeMetadata (new Org.Json.JSONObject ("{\"flow\":\"checkout\"}"))!;
		}

		[Fact]
		public void ResultOfASwitchThatCameBackWithADeepLink ()
		{
			var result = Complete (Request (), "org.example.shop://return?token=ab12");

			// Complete sets the status from the deep link alone: when one is present it is
			// StatusSuccess, which is 1.
			Assert.Equal (BrowserSwitchHost.StatusSuccess, result.Status);
			Assert.Equal (7, result.RequestCode);
			Assert.Equal ("https://pay.example.org/checkout", result.RequestUrl!.ToString ());
			Assert.Equal ("org.example.shop://return?token=ab12", result.DeepLinkUrl!.ToString ());
			Assert.Equal ("{\"flow\":\"checkout\"}", result.RequestMetadata!.ToString ());
			var json = JsonDocument.Parse (result.ToJson ()!).RootElement;
			Assert.Equal (BrowserSwitchHost.StatusSuccess, json.GetProperty ("status").GetInt32 ());
			Assert.Equal (7, json.GetProperty ("requestCode").GetInt32 ());
			Assert.Equal ("https://pay.example.org/checkout", json.GetProperty ("requestUrl").GetString ());
			Assert.Equal ("org.example.shop://return?token=ab12", json.GetProperty ("deepLinkUrl").GetString ());
			Assert.Equal ("checkout", json.GetProperty ("requestMetadata").GetProperty ("flow").GetString ());
		}

		[Fact]
		public void ResultOfACanceledSwitchHasNoDeepLink ()
		{
			var result = Complete (Request (), null);

			Assert.Equal (BrowserSwitchHost.StatusCanceled, result.Status);
			Assert.Null (result.DeepLinkUrl);
			var json = JsonDocument.Parse (result.ToJson ()!).RootElement;
			Assert.Equal (BrowserSwitchHost.StatusCanceled, json.GetProperty ("status").GetInt32 ());
			// When there is no deep link, toJson leaves the deepLinkUrl key out entirely instead
			// of writing null.
			Assert.False (json.TryGetProperty ("deepLinkUrl", out _));
		}
	}

	public class SubclassTests {
		class Shop : BrowserSwitchOptions {
			/// <summary>
			/// Each base call reads the value Java stores, so the override does not call itself
			/// again.
			/// </summary>
			public override int RequestCode => base.RequestCode + 100;

			public override string? ReturnUrlScheme => base.ReturnUrlScheme + ".shop";

			public override Android.Net.Uri? Url => Android.Net.Uri.Parse (base.Url + "&shop=1");
		}

		[Fact]
		public void JavaReachesTheOverridesOfACSharpSubclass ()
		{
			var shop = new Shop ();
			Assert.Same (shop, shop.InvokeRequestCode (5)!.InvokeReturnUrlScheme ("org.example")!.InvokeUrl (Android.Net.Uri.Parse ("https://pay.example.org/?cart=1")));
			// The setter stored 5, and the override adds 100 to it: 5 + 100 = 105.
			Assert.Equal (105, shop.RequestCode);
			Assert.Equal ("org.example.shop", shop.ReturnUrlScheme);

			// Complete reads the request through Java virtual calls, so the result carries the
			// overridden values rather than the stored ones.
			var result = ResultTests.Complete (shop, "org.example.shop://return");

			Assert.Equal (105, result.RequestCode);
			Assert.Equal ("https://pay.example.org/?cart=1&shop=1", result.RequestUrl!.ToString ());
		}
	}
}
