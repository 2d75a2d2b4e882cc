/*
 * Delegate types for JNI native callbacks: each takes the JNI environment and a class or object
 * pointer, then the Java arguments, named after their JNI types.
 */
using System;
using System.Runtime.InteropServices;

delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Marshals bool as one byte, matching the size of JNI's jboolean.
/// </summary>
[return: MarshalAs (UnmanagedType.I1)]
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate float _JniMarshal_PPILFFFZ_F (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, float p2, float p3, float p4, [MarshalAs (UnmanagedType.I1)] bool p5);
