/*
 * Binds the Java class com.telvavo.opengl.program.GlProgramLocation. It has no public constructor:
 * the sealed class is only wrapped around an existing Java reference through its internal
 * constructor, and its overrides report the Java class and managed type held in _members.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Program {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgramLocation']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/program/GlProgramLocation", DoNotGenerateAcw=true)]
	public sealed class GlProgramLocation : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; it ties the Java class that the handle properties below return
		/// to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlProgramLocation", typeof (GlProgramLocation));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Being internal, only code in this assembly can wrap a Java reference as a
		/// GlProgramLocation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal GlProgramLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
