// A plain stand-in for the .NET bindings of the Android framework classes the wrappers use,
// android.net.Uri and org.json.JSONObject, with only the members the wrappers, the example and
// the tests call. Their Java side is in JavaSide.cs.
using System;
using Android.Runtime;
using Java.Interop;
using Stubs;

namespace Android.Net {
	[global::Android.Runtime.Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public class Uri : global::Java.Lang.Object {
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Uri.parse: a Uri that keeps the text and gives it back from ToString ().</summary>
		public static global::Android.Net.Uri? Parse (string uriString)
		{
			var uri = JavaVM.Call (null, JavaVM.FindClass ("android/net/Uri"), "parse.(Ljava/lang/String;)Landroid/net/Uri;", uriString);
			return GetObject<global::Android.Net.Uri> (JavaVM.NewRef (uri), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Json {
	[global::Android.Runtime.Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Parses json, an object's JSON text; bad JSON throws.</summary>
		public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var native_json = JNIEnv.NewString (json);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
	}
}
