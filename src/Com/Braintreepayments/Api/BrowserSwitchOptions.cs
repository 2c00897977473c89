/*
 * Binds the Java class com/braintreepayments/api/BrowserSwitchOptions to .NET, so managed code can
 * create it and read or set a target Uri, a return URL scheme, an int request code, a JSONObject
 * of metadata and a launch-as-new-task flag. Each getter and each Invoke* or LaunchAsNewTask
 * setter calls its Java method through the shared _members cache, keyed by a name-and-signature
 * id. The result is converted back into a managed wrapper, string, int or bool. The setters return
 * a BrowserSwitchOptions from Java, so further calls can be chained on the returned object. Each
 * member also has a static n_* callback and a Get*Handler that lazily builds its delegate, which
 * the runtime uses when Java calls into a managed subclass that overrides the member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/BrowserSwitchOptions", DoNotGenerateAcw=true)]
	public class BrowserSwitchOptions : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance, this binds the JNI class name to this managed type and caches
		/// the class reference and the method ids looked up by the __id strings below, so each Java
		/// method is resolved once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/BrowserSwitchOptions", typeof (BrowserSwitchOptions));

		/// <summary>
		/// Gives other code in this assembly the JNI handle of the Java class, read from the same
		/// cached peer type that _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java object this class's member cache, so members reached through the
		/// base class are resolved against BrowserSwitchOptions.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the invoke helpers which type declares these
		/// members. Calls on an exact BrowserSwitchOptions dispatch virtually, while a managed
		/// subclass goes straight to this class's Java method, so an override that calls base
		/// gets the Java value instead of calling itself again.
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
		/// Wraps a Java object that already exists, as the runtime does when Java hands back a
		/// BrowserSwitchOptions; transfer says whether this wrapper takes over the given reference
		/// or leaves it with the caller.
		/// </summary>
		protected BrowserSwitchOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to Java stays reachable for as long as
		/// Java may call it, and is reused after the first request instead of being rebuilt.
		/// </summary>
		static Delegate? cb_isLaunchAsNewTask_IsLaunchAsNewTask_Z;
		/// <summary>
		/// Named in the Register attribute on the getter below; the runtime calls it to get the
		/// native callback when a managed subclass overrides IsLaunchAsNewTask, wrapping
		/// n_IsLaunchAsNewTask with JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetIsLaunchAsNewTaskHandler ()
		{
			if (cb_isLaunchAsNewTask_IsLaunchAsNewTask_Z == null)
				cb_isLaunchAsNewTask_IsLaunchAsNewTask_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLaunchAsNewTask));
			return cb_isLaunchAsNewTask_IsLaunchAsNewTask_Z;
		}

		/// <summary>
		/// Entry point when Java calls isLaunchAsNewTask on a managed subclass: it finds the
		/// managed peer for the Java this pointer without taking over its reference, which Java
		/// still owns, and returns the managed property, so the override runs.
		/// </summary>
		static bool n_IsLaunchAsNewTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLaunchAsNewTask;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='isLaunchAsNewTask' and count(parameter)=0]"
		public virtual unsafe bool IsLaunchAsNewTask {
			[global::Android.Runtime.Register ("isLaunchAsNewTask", "()Z", "GetIsLaunchAsNewTaskHandler")]
			get {
				// The method name plus JNI signature, here no arguments and a boolean result, is
				// the key _members uses to find and cache the Java method id.
				const string __id = "isLaunchAsNewTask.()Z";
				try {
					// A null argument pointer makes a call with no arguments; the boolean comes
					// back directly, with no reference to release.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getMetadata_GetMetadata_Lorg_json_JSONObject_;
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata_GetMetadata_Lorg_json_JSONObject_ == null)
				cb_getMetadata_GetMetadata_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMetadata));
			return cb_getMetadata_GetMetadata_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calls this for getMetadata on a managed subclass; ToLocalJniHandle gives Java a new
		/// local reference to the returned JSONObject, and a null result becomes a zero handle,
		/// which Java reads as null.
		/// </summary>
		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='getMetadata' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject? Metadata {
			[global::Android.Runtime.Register ("getMetadata", "()Lorg/json/JSONObject;", "GetGetMetadataHandler")]
			get {
				const string __id = "getMetadata.()Lorg/json/JSONObject;";
				try {
					// The call returns a local reference that this frame owns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take over the local reference and release
					// it, so nothing is left behind per call; a Java null result yields null.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Java callback for getRequestCode on a managed subclass; an int crosses JNI by value, so
		/// no reference handling is needed.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='getRequestCode' and count(parameter)=0]"
		public virtual unsafe int RequestCode {
			[global::Android.Runtime.Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				try {
					// The Java int maps directly onto a C# int, so the full 32-bit range comes
					// through unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getReturnUrlScheme_GetReturnUrlScheme_Ljava_lang_String_;
		static Delegate GetGetReturnUrlSchemeHandler ()
		{
			if (cb_getReturnUrlScheme_GetReturnUrlScheme_Ljava_lang_String_ == null)
				cb_getReturnUrlScheme_GetReturnUrlScheme_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReturnUrlScheme));
			return cb_getReturnUrlScheme_GetReturnUrlScheme_Ljava_lang_String_;
		}

		/// <summary>
		/// NewString copies the managed string into a new Java string and returns a local reference
		/// that Java takes as the return value; a null ReturnUrlScheme comes back to Java as null.
		/// </summary>
		static IntPtr n_GetReturnUrlScheme (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReturnUrlScheme);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='getReturnUrlScheme' and count(parameter)=0]"
		public virtual unsafe string? ReturnUrlScheme {
			[global::Android.Runtime.Register ("getReturnUrlScheme", "()Ljava/lang/String;", "GetGetReturnUrlSchemeHandler")]
			get {
				const string __id = "getReturnUrlScheme.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, under
					// TransferLocalRef, deletes the local reference; a Java null comes back as
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getUrl_GetUrl_Landroid_net_Uri_;
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl_GetUrl_Landroid_net_Uri_ == null)
				cb_getUrl_GetUrl_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUrl));
			return cb_getUrl_GetUrl_Landroid_net_Uri_;
		}

		/// <summary>
		/// Same pattern as n_GetMetadata, for the Uri returned by a managed Url override.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='getUrl' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri? Url {
			[global::Android.Runtime.Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned android.net.Uri; a Java null yields a null Url.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/constructor[@name='BrowserSwitchOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BrowserSwitchOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object for this instance already exists, so the
			// constructor stops rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java class is chosen from GetType(), so a managed subclass is created as its
				// own Java type rather than as plain BrowserSwitchOptions; "()V" selects the
				// no-argument constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must run before FinishCreateInstance, which works on this instance's
				// handle; TransferLocalRef lets it take over and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_launchAsNewTask_LaunchAsNewTask_Z_Lcom_braintreepayments_api_BrowserSwitchOptions_;
		/// <summary>
		/// Connector named in LaunchAsNewTask's Register attribute; it caches a delegate whose
		/// signature takes a boolean and returns an object handle.
		/// </summary>
		static Delegate GetLaunchAsNewTask_ZHandler ()
		{
			if (cb_launchAsNewTask_LaunchAsNewTask_Z_Lcom_braintreepayments_api_BrowserSwitchOptions_ == null)
				cb_launchAsNewTask_LaunchAsNewTask_Z_Lcom_braintreepayments_api_BrowserSwitchOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_LaunchAsNewTask_Z));
			return cb_launchAsNewTask_LaunchAsNewTask_Z_Lcom_braintreepayments_api_BrowserSwitchOptions_;
		}

		/// <summary>
		/// Java callback for launchAsNewTask on a managed subclass; the options object the override
		/// returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_LaunchAsNewTask_Z (IntPtr jnienv, IntPtr native__this, bool launchAsNewTask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LaunchAsNewTask (launchAsNewTask));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='launchAsNewTask' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("launchAsNewTask", "(Z)Lcom/braintreepayments/api/BrowserSwitchOptions;", "GetLaunchAsNewTask_ZHandler")]
		public unsafe virtual global::Com.Braintreepayments.Api.BrowserSwitchOptions? LaunchAsNewTask (bool launchAsNewTask)
		{
			const string __id = "launchAsNewTask.(Z)Lcom/braintreepayments/api/BrowserSwitchOptions;";
			try {
				// Stack space for the single argument; it lives only for this call, which is all
				// the JNI call needs.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (launchAsNewTask);
				// The result is whatever BrowserSwitchOptions the Java method returns, wrapped
				// below; further Invoke* calls can be chained on it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_metadata_InvokeMetadata_Lorg_json_JSONObject__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		static Delegate GetInvokeMetadata_Lorg_json_JSONObject_Handler ()
		{
			if (cb_metadata_InvokeMetadata_Lorg_json_JSONObject__Lcom_braintreepayments_api_BrowserSwitchOptions_ == null)
				cb_metadata_InvokeMetadata_Lorg_json_JSONObject__Lcom_braintreepayments_api_BrowserSwitchOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_InvokeMetadata_Lorg_json_JSONObject_));
			return cb_metadata_InvokeMetadata_Lorg_json_JSONObject__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		}

		static IntPtr n_InvokeMetadata_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to Java's call frame, so DoNotTransfer wraps it
			// without taking it over; a null argument gives a null metadata.
			var metadata = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_metadata, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeMetadata (metadata));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='metadata' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("metadata", "(Lorg/json/JSONObject;)Lcom/braintreepayments/api/BrowserSwitchOptions;", "GetInvokeMetadata_Lorg_json_JSONObject_Handler")]
		public unsafe virtual global::Com.Braintreepayments.Api.BrowserSwitchOptions? InvokeMetadata (global::Org.Json.JSONObject? metadata)
		{
			const string __id = "metadata.(Lorg/json/JSONObject;)Lcom/braintreepayments/api/BrowserSwitchOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null metadata is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (metadata is null ? IntPtr.Zero : metadata.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps metadata reachable until the Java call returns, so its finalizer can't
				// release the handle Java is still using.
				GC.KeepAlive (metadata);
			}
		}

		static Delegate? cb_requestCode_InvokeRequestCode_I_Lcom_braintreepayments_api_BrowserSwitchOptions_;
		static Delegate GetInvokeRequestCode_IHandler ()
		{
			if (cb_requestCode_InvokeRequestCode_I_Lcom_braintreepayments_api_BrowserSwitchOptions_ == null)
				cb_requestCode_InvokeRequestCode_I_Lcom_braintreepayments_api_BrowserSwitchOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_InvokeRequestCode_I));
			return cb_requestCode_InvokeRequestCode_I_Lcom_braintreepayments_api_BrowserSwitchOptions_;
		}

		/// <summary>
		/// Java callback for requestCode(int) on a managed subclass; the int arrives by value.
		/// </summary>
		static IntPtr n_InvokeRequestCode_I (IntPtr jnienv, IntPtr native__this, int requestCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InvokeRequestCode (requestCode));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='requestCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("requestCode", "(I)Lcom/braintreepayments/api/BrowserSwitchOptions;", "GetInvokeRequestCode_IHandler")]
		public unsafe virtual global::Com.Braintreepayments.Api.BrowserSwitchOptions? InvokeRequestCode (int requestCode)
		{
			const string __id = "requestCode.(I)Lcom/braintreepayments/api/BrowserSwitchOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, so InvokeRequestCode(42) calls Java requestCode(42)
				// with no conversion.
				__args [0] = new JniArgumentValue (requestCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_returnUrlScheme_InvokeReturnUrlScheme_Ljava_lang_String__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		static Delegate GetInvokeReturnUrlScheme_Ljava_lang_String_Handler ()
		{
			if (cb_returnUrlScheme_InvokeReturnUrlScheme_Ljava_lang_String__Lcom_braintreepayments_api_BrowserSwitchOptions_ == null)
				cb_returnUrlScheme_InvokeReturnUrlScheme_Ljava_lang_String__Lcom_braintreepayments_api_BrowserSwitchOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_InvokeReturnUrlScheme_Ljava_lang_String_));
			return cb_returnUrlScheme_InvokeReturnUrlScheme_Ljava_lang_String__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		}

		static IntPtr n_InvokeReturnUrlScheme_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_returnUrlScheme)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed string; DoNotTransfer leaves Java's
			// reference in place, since the caller's frame owns it.
			var returnUrlScheme = JNIEnv.GetString (native_returnUrlScheme, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeReturnUrlScheme (returnUrlScheme));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='returnUrlScheme' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("returnUrlScheme", "(Ljava/lang/String;)Lcom/braintreepayments/api/BrowserSwitchOptions;", "GetInvokeReturnUrlScheme_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Braintreepayments.Api.BrowserSwitchOptions? InvokeReturnUrlScheme (string? returnUrlScheme)
		{
			const string __id = "returnUrlScheme.(Ljava/lang/String;)Lcom/braintreepayments/api/BrowserSwitchOptions;";
			// Created before the try so the finally always deletes it. A null returnUrlScheme
			// yields a zero handle, passed to Java as null.
			var native_returnUrlScheme = JNIEnv.NewString (returnUrlScheme);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_returnUrlScheme);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference from NewString whether the call returns or throws,
				// so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_returnUrlScheme);
			}
		}

		static Delegate? cb_url_InvokeUrl_Landroid_net_Uri__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		static Delegate GetInvokeUrl_Landroid_net_Uri_Handler ()
		{
			if (cb_url_InvokeUrl_Landroid_net_Uri__Lcom_braintreepayments_api_BrowserSwitchOptions_ == null)
				cb_url_InvokeUrl_Landroid_net_Uri__Lcom_braintreepayments_api_BrowserSwitchOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_InvokeUrl_Landroid_net_Uri_));
			return cb_url_InvokeUrl_Landroid_net_Uri__Lcom_braintreepayments_api_BrowserSwitchOptions_;
		}

		static IntPtr n_InvokeUrl_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the metadata callback, the Uri argument is wrapped without taking over Java's
			// reference.
			var url = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeUrl (url));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BrowserSwitchOptions']/method[@name='url' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("url", "(Landroid/net/Uri;)Lcom/braintreepayments/api/BrowserSwitchOptions;", "GetInvokeUrl_Landroid_net_Uri_Handler")]
		public unsafe virtual global::Com.Braintreepayments.Api.BrowserSwitchOptions? InvokeUrl (global::Android.Net.Uri? url)
		{
			const string __id = "url.(Landroid/net/Uri;)Lcom/braintreepayments/api/BrowserSwitchOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null url is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (url is null ? IntPtr.Zero : url.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds url alive until the Java call is done, for the same reason as in
				// InvokeMetadata.
				GC.KeepAlive (url);
			}
		}
	}
}
