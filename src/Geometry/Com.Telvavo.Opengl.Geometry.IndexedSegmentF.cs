/*
 * Wraps a Java segment type that extends SegmentF with one integer per endpoint. It can be built
 * from two IndexedPointF peers, or from two ints plus four coordinates. Both constructors allocate
 * the Java object through _members and attach its handle. GetI, GetJ and HasIndex forward to the
 * matching Java methods as nonvirtual JNI calls, so every read crosses into Java and nothing is
 * stored on the managed side.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/geometry/IndexedSegmentF", DoNotGenerateAcw=true)]
	public sealed class IndexedSegmentF : global::Com.Telvavo.Opengl.Geometry.SegmentF {
		/// <summary>
		/// Keyed to this class's Java name, so lookups here resolve against IndexedSegmentF while
		/// SegmentF's members keep their own table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/geometry/IndexedSegmentF", typeof (IndexedSegmentF));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a Java reference already exists: it is passed to SegmentF's protected
		/// constructor with the given ownership, and no Java constructor is called.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal IndexedSegmentF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Overridden so shared base-class code uses this type's peer table rather than SegmentF's.
		/// </summary>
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']/constructor[@name='IndexedSegmentF' and count(parameter)=2 and parameter[1][@type='com.telvavo.opengl.geometry.IndexedPointF'] and parameter[2][@type='com.telvavo.opengl.geometry.IndexedPointF']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/telvavo/opengl/geometry/IndexedPointF;Lcom/telvavo/opengl/geometry/IndexedPointF;)V", "")]
		public unsafe IndexedSegmentF (global::Com.Telvavo.Opengl.Geometry.IndexedPointF i, global::Com.Telvavo.Opengl.Geometry.IndexedPointF j) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and allocation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/telvavo/opengl/geometry/IndexedPointF;Lcom/telvavo/opengl/geometry/IndexedPointF;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null point is sent as a zero handle, which Java receives as null; how the Java
				// constructor treats it is decided there.
				__args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new JniArgumentValue ((j == null) ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				// Order matters: the fresh local reference is attached to this wrapper with
				// SetHandle before FinishCreateInstance completes construction using the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both point wrappers reachable until the JNI call returns, so their handles
				// stay valid while Java reads them.
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']/constructor[@name='IndexedSegmentF' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(IIFFFF)V", "")]
		public unsafe IndexedSegmentF (int i, int j, float ix, float iy, float jx, float jy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIFFFF)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				// Arguments follow the "(IIFFFF)V" signature: i and j as ints, then ix, iy, jx and
				// jy as floats, in that order.
				__args [0] = new JniArgumentValue (i);
				__args [1] = new JniArgumentValue (j);
				__args [2] = new JniArgumentValue (ix);
				__args [3] = new JniArgumentValue (iy);
				__args [4] = new JniArgumentValue (jx);
				__args [5] = new JniArgumentValue (jy);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']/method[@name='getI' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getI", "()I", "")]
		public unsafe int GetI ()
		{
			// Returns the int from Java getI through a nonvirtual call on this object, so a Java
			// override would not be used.
			const string __id = "getI.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']/method[@name='getJ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getJ", "()I", "")]
		public unsafe int GetJ ()
		{
			// Same pattern as GetI, reading Java getJ.
			const string __id = "getJ.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedSegmentF']/method[@name='hasIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasIndex", "(I)Z", "")]
		public unsafe bool HasIndex (int index)
		{
			// Passes index as the single int argument to Java hasIndex and returns its boolean
			// result; the check itself runs in Java.
			const string __id = "hasIndex.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
	}
}
