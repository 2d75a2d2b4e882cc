/*
 * Checks the geometry bindings through the JVM. It covers segment endpoints and length,
 * intersection of closed segments, which side of a segment a point lies on, and indexed points and
 * segments. It also checks that a null argument rejected in Java reaches the test as a
 * JavaException.
 */
using Android.Graphics;
using Com.Telvavo.Opengl.Geometry;
using JvmBridge.Runtime;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Com.Telvavo.Opengl.Tests;

public class GeometryTests
{
	[Fact]
	public void SegmentHasItsEndpointsAndLength ()
	{
		// The sides 3 and 4 form a right triangle, so the expected length is 5.
		var segment = new SegmentF (new PointF (0, 0), new PointF (3, 4));
		Assert.Equal ((0f, 0f, 3f, 4f), (segment.Ix, segment.Iy, segment.Jx, segment.Jy));
		Assert.Equal (5f, segment.Length);
	}

	[Theory]
	[InlineData (0, 4, 4, 0, true)]    // crossing
	[InlineData (5, 5, 6, 6.5f, false)] // disjoint
	[InlineData (4, 4, 6, 0, true)]    // touching at an endpoint
	[InlineData (2, 2, 6, 6, true)]    // collinear and overlapping
	[InlineData (5, 5, 6, 6, false)]   // collinear and apart
	public void IntersectsWhenTheClosedSegmentsShareAPoint (float ix, float iy, float jx, float jy, bool expected)
	{
		// Every case is measured against the diagonal from (0,0) to (4,4). (5,5)-(6,6) lies on
		// that line but past its end, so it must not count as an intersection.
		var segment = new SegmentF (0, 0, 4, 4);
		Assert.Equal (expected, segment.Intersects (new SegmentF (ix, iy, jx, jy)));
	}

	[Fact]
	public void OrientationTellsTheSideOfAPoint ()
	{
		var segment = new SegmentF (0, 0, 4, 0);
		Assert.Equal (1, segment.Orientation (2, 1));
		Assert.Equal (-1, segment.Orientation (2, -1));
		// (8,0) is past the segment's end but on its line, so the expected 0 shows Orientation
		// goes by the whole line.
		Assert.Equal (0, segment.Orientation (8, 0));
	}

	[Fact]
	public void IndexedPointHasItsIndexAndCoordinates ()
	{
		var point = new IndexedPointF (7, 1.5f, -2);
		Assert.Equal ((7, 1.5f, -2f), (point.Index, point.X, point.Y));
	}

	[Fact]
	public void IndexedSegmentTakesTheIndicesOfItsPoints ()
	{
		var fromPoints = new IndexedSegmentF (new IndexedPointF (3, 0, 0), new IndexedPointF (9, 1, 1));
		var fromValues = new IndexedSegmentF (3, 9, 0, 0, 1, 1);
		foreach (var segment in new[] { fromPoints, fromValues }) {
			Assert.Equal ((3, 9, 1f, 1f), (segment.GetI (), segment.GetJ (), segment.Jx, segment.Jy));
			Assert.True (segment.HasIndex (9));
			Assert.False (segment.HasIndex (4));
		}
	}

	[Fact]
	public void JavaExceptionReachesTheCaller ()
	{
		var error = Assert.Throws<JavaException> (() => new SegmentF (0, 0, 1, 1).Intersects (null));
		Assert.Equal ("java.lang.IllegalArgumentException", error.JavaTypeName);
		Assert.Contains ("other", error.JavaMessage);
	}
}
