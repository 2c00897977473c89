// A small working replacement for the Java side that the wrappers reach through JNI: a Java
// object model with a reference table, and the Java classes the wrappers and the example call
// (java.lang.Object, android.net.Uri, org.json.JSONObject and the two bound classes). It is not
// a Java VM; it only holds objects and runs their methods, and is written from the wrappers'
// calls and shared/design.md.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Stubs {
	/// <summary>A Java method: self (null for a static one) and the arguments as Java values.</summary>
	delegate object? JavaMethod (JavaObject? self, object?[] args);

	/// <summary>
	/// A Java value is a JavaObject, a string (java.lang.String), an int or a bool.
	/// </summary>
	sealed class JavaObject {
		readonly Dictionary<string, object?> fields = new ();

		public JavaObject (JavaClass @class)
		{
			Class = @class;
		}

		public JavaClass Class { get; }

		public object? this [string field] {
			get { return fields.GetValueOrDefault (field); }
			set { fields [field] = value; }
		}
	}

	sealed class JavaClass {
		readonly Dictionary<string, JavaMethod> methods = new ();

		public JavaClass (string name, JavaClass? super)
		{
			Name = name;
			Super = super;
		}

		public string Name { get; }

		public JavaClass? Super { get; }

		/// <summary>Adds a method under its id, "name.(params)return".</summary>
		public void Add (string id, JavaMethod method)
		{
			methods [id] = method;
		}

		/// <summary>The method of this id declared here or, but for a constructor, inherited.</summary>
		public JavaMethod Find (string id)
		{
			for (var c = this; c != null && (c == this || !id.StartsWith ("<init>.")); c = c.Super)
				if (c.methods.TryGetValue (id, out var m))
					return m;
			throw new MissingMethodException ($"{Name}: no method {id}");
		}
	}

	static class JavaVM {
		static readonly Dictionary<IntPtr, object> refs = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static long lastRef;

		static readonly JsonSerializerOptions compact = new () { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		static JavaVM ()
		{
			var obj = Define ("java/lang/Object", null);
			obj.Add ("toString.()Ljava/lang/String;", (self, args) => $"{self!.Class.Name.Replace ('/', '.')}@{RuntimeHelpers.GetHashCode (self):x}");

			var uri = Define ("android/net/Uri", obj);
			uri.Add ("parse.(Ljava/lang/String;)Landroid/net/Uri;", (self, args) => new JavaObject (uri) { ["text"] = args [0] });
			uri.Add ("toString.()Ljava/lang/String;", (self, args) => self! ["text"]);

			var json = Define ("org/json/JSONObject", obj);
			json.Add ("<init>.(Ljava/lang/String;)V", (self, args) => self! ["json"] = JsonNode.Parse ((string) args [0]!)!.AsObject ());
			json.Add ("toString.()Ljava/lang/String;", (self, args) => ((JsonObject) self! ["json"]!).ToJsonString (compact));

			const string Options = "Lcom/braintreepayments/api/BrowserSwitchOptions;";
			var options = Define ("com/braintreepayments/api/BrowserSwitchOptions", obj);
			options.Add ("<init>.()V", (self, args) => null);
			foreach (var (field, type, getter) in new [] {
					("url", "Landroid/net/Uri;", "getUrl"),
					("requestCode", "I", "getRequestCode"),
					("returnUrlScheme", "Ljava/lang/String;", "getReturnUrlScheme"),
					("metadata", "Lorg/json/JSONObject;", "getMetadata"),
					("launchAsNewTask", "Z", "isLaunchAsNewTask") }) {
				options.Add ($"{field}.({type}){Options}", (self, args) => { self! [field] = args [0]; return self; });
				options.Add ($"{getter}.(){type}", (self, args) => self! [field] ?? Default (type));
			}

			var result = Define ("com/braintreepayments/api/BrowserSwitchResult", obj);
			foreach (var (field, type) in new [] {
					("status", "I"),
					("requestCode", "I"),
					("requestUrl", "Landroid/net/Uri;"),
					("deepLinkUrl", "Landroid/net/Uri;"),
					("requestMetadata", "Lorg/json/JSONObject;") }) {
				result.Add ($"get{char.ToUpperInvariant (field [0])}{field [1..]}.(){type}", (self, args) => self! [field]);
			}
			result.Add ("toJson.()Ljava/lang/String;", (self, args) => {
				var text = new JsonObject {
					["status"] = (int) self! ["status"]!,
					["requestCode"] = (int) self ["requestCode"]!,
					["requestUrl"] = ToJavaString (self ["requestUrl"]),
				};
				if (self ["deepLinkUrl"] is JavaObject deepLink)
					text ["deepLinkUrl"] = ToJavaString (deepLink);
				text ["requestMetadata"] = ((self ["requestMetadata"] as JavaObject)? ["json"] as JsonNode)?.DeepClone ();
				return text.ToJsonString (compact);
			});
		}

		/// <summary>What an unset field of this type reads as: 0, false or null.</summary>
		static object? Default (string type)
		{
			return type == "I" ? 0 : type == "Z" ? false : null;
		}

		static JavaClass Define (string name, JavaClass? super)
		{
			return classes [name] = new JavaClass (name, super);
		}

		public static JavaClass FindClass (string name)
		{
			return classes.TryGetValue (name, out var c) ? c : throw new TypeLoadException ($"Java class {name} not found");
		}

		/// <summary>
		/// Runs a Java method: virtually on self's class, or, given a class, that class's own one.
		/// </summary>
		public static object? Call (JavaObject? self, JavaClass? nonvirtual, string id, params object?[] args)
		{
			return (nonvirtual ?? self!.Class).Find (id) (self, args);
		}

		public static string? ToJavaString (object? value)
		{
			return value is JavaObject o ? (string?) Call (o, null, "toString.()Ljava/lang/String;") : (string?) value;
		}

		/// <summary>A new entry in the reference table for value; zero for null.</summary>
		public static IntPtr NewRef (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (refs) {
				var handle = (IntPtr) (++lastRef);
				refs.Add (handle, value);
				return handle;
			}
		}

		/// <summary>The Java value a handle refers to; null for zero. A stale handle fails, as on a device.</summary>
		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (refs)
				return refs.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"JNI ERROR: invalid reference 0x{handle:x}");
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (refs)
				if (!refs.Remove (handle))
					throw new ArgumentException ($"JNI ERROR: deleting invalid reference 0x{handle:x}");
		}
	}

	/// <summary>
	/// The host's part of a browser switch: when the browser comes back, it makes the Java
	/// BrowserSwitchResult of the request and the deep link.
	/// </summary>
	public static class BrowserSwitchHost {
		/// <summary>The result's status when a deep link came back.</summary>
		public const int StatusSuccess = 1;
		/// <summary>The result's status when none did.</summary>
		public const int StatusCanceled = 2;

		/// <summary>
		/// Makes the result from a BrowserSwitchOptions and the deep link (null: canceled), reading
		/// the request by Java virtual calls, and returns a new local reference to it.
		/// </summary>
		public static IntPtr Complete (global::Java.Lang.Object options, global::Android.Net.Uri? deepLink)
		{
			var request = (JavaObject) JavaVM.Deref (options.Handle)!;
			var link = deepLink == null ? null : JavaVM.Deref (deepLink.Handle);
			var result = new JavaObject (JavaVM.FindClass ("com/braintreepayments/api/BrowserSwitchResult")) {
				["status"] = link != null ? StatusSuccess : StatusCanceled,
				["requestCode"] = JavaVM.Call (request, null, "getRequestCode.()I"),
				["requestUrl"] = JavaVM.Call (request, null, "getUrl.()Landroid/net/Uri;"),
				["deepLinkUrl"] = link,
				["requestMetadata"] = JavaVM.Call (request, null, "getMetadata.()Lorg/json/JSONObject;"),
			};
			return JavaVM.NewRef (result);
		}
	}
}
