/*
 * Binds the Java class com/braintreepayments/api/BrowserSwitchResult as a read-only managed
 * wrapper: its status and request code as ints, the request and deep-link URIs, the request
 * metadata JSONObject, and a JSON string from ToJson. Each getter makes a virtual call through the
 * shared _members cache, keyed by a name-and-signature id, and converts the returned int, Uri,
 * JSONObject or string into managed form. Objects are only received from Java, since the sole
 * constructor wraps an existing handle. As in the options wrapper, each member has a lazily built
 * callback delegate and an n_* method that Java uses when a managed subclass overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/BrowserSwitchResult", DoNotGenerateAcw=true)]
	public class BrowserSwitchResult : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the method ids for BrowserSwitchResult, keyed by the __id
		/// strings, once for all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/BrowserSwitchResult", typeof (BrowserSwitchResult));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the invoke helpers dispatch virtually for an exact
		/// BrowserSwitchResult and call this class's Java method directly for a managed subclass.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, it wraps an existing Java object, so managed code cannot create a
		/// new Java BrowserSwitchResult through this class.
		/// </summary>
		protected BrowserSwitchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static so the callback delegate stays reachable while Java may use it; each getter below
		/// has the same field-and-connector pair.
		/// </summary>
		static Delegate? cb_getDeepLinkUrl_GetDeepLinkUrl_Landroid_net_Uri_;
		static Delegate GetGetDeepLinkUrlHandler ()
		{
			if (cb_getDeepLinkUrl_GetDeepLinkUrl_Landroid_net_Uri_ == null)
				cb_getDeepLinkUrl_GetDeepLinkUrl_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeepLinkUrl));
			return cb_getDeepLinkUrl_GetDeepLinkUrl_Landroid_net_Uri_;
		}

		static IntPtr n_GetDeepLinkUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java this pointer without taking over its
			// reference, then reads DeepLinkUrl, which may be a managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java gets a new local reference; a null Uri becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.DeepLinkUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='getDeepLinkUrl' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri? DeepLinkUrl {
			[global::Android.Runtime.Register ("getDeepLinkUrl", "()Landroid/net/Uri;", "GetGetDeepLinkUrlHandler")]
			get {
				const string __id = "getDeepLinkUrl.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Uri and releases the local reference; a Java null yields null, so
					// callers must allow for a missing deep link.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRequestCode_GetRequestCode_I;
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode_GetRequestCode_I == null)
				cb_getRequestCode_GetRequestCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRequestCode));
			return cb_getRequestCode_GetRequestCode_I;
		}

		/// <summary>
		/// Java callback for getRequestCode on a managed subclass; the int crosses JNI by value.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='getRequestCode' and count(parameter)=0]"
		public virtual unsafe int RequestCode {
			[global::Android.Runtime.Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				try {
					// No reference to manage here: the int comes straight back from the Java
					// method.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getRequestMetadata_GetRequestMetadata_Lorg_json_JSONObject_;
		static Delegate GetGetRequestMetadataHandler ()
		{
			if (cb_getRequestMetadata_GetRequestMetadata_Lorg_json_JSONObject_ == null)
				cb_getRequestMetadata_GetRequestMetadata_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRequestMetadata));
			return cb_getRequestMetadata_GetRequestMetadata_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetRequestMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for getRequestMetadata; the managed property may be an override, and its
			// JSONObject goes back as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestMetadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='getRequestMetadata' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject? RequestMetadata {
			[global::Android.Runtime.Register ("getRequestMetadata", "()Lorg/json/JSONObject;", "GetGetRequestMetadataHandler")]
			get {
				const string __id = "getRequestMetadata.()Lorg/json/JSONObject;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java JSONObject with TransferLocalRef; a missing object gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRequestUrl_GetRequestUrl_Landroid_net_Uri_;
		static Delegate GetGetRequestUrlHandler ()
		{
			if (cb_getRequestUrl_GetRequestUrl_Landroid_net_Uri_ == null)
				cb_getRequestUrl_GetRequestUrl_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRequestUrl));
			return cb_getRequestUrl_GetRequestUrl_Landroid_net_Uri_;
		}

		static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='getRequestUrl' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri? RequestUrl {
			[global::Android.Runtime.Register ("getRequestUrl", "()Landroid/net/Uri;", "GetGetRequestUrlHandler")]
			get {
				const string __id = "getRequestUrl.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as DeepLinkUrl, for the URI getRequestUrl returns.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getStatus_GetStatus_I;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus_GetStatus_I == null)
				cb_getStatus_GetStatus_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetStatus));
			return cb_getStatus_GetStatus_I;
		}

		/// <summary>
		/// Java callback for getStatus on a managed subclass; returns the override's int by value.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				try {
					// Status is a plain int from Java; this class defines no named values for it.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_toJson_ToJson_Ljava_lang_String_;
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson_ToJson_Ljava_lang_String_ == null)
				cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJson));
			return cb_toJson_ToJson_Ljava_lang_String_;
		}

		/// <summary>
		/// NewString gives Java a new local reference to the override's JSON text; a null result
		/// goes back as a zero handle.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchResult']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public unsafe virtual string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// No arguments, so null is passed for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java text into a managed string and deletes the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
