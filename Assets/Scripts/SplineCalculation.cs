using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does all the mathematical calculation for the Spline and the Catmull-Rom.
/// </summary>
public class SplineCalculation{

	// using the way points from the AIDriver calculate the final spline way points.
	public static List<Vector3> NewCatmullRom(List<Transform> nodes, int slices, bool loop)
	{
		var res = new List<Vector3>();
		// Fewer than two nodes gives an empty list.
		if (nodes.Count >= 2)
		{
			res.Add(GetPosition(nodes[0]));

			var max = nodes.Count - 1;

			// An open path covers segments 0 to max-1. A loop adds the segment from the last node
			// back to the first.
			for (int i = 0; (!loop && i < max) || (loop && i <= max); ++i)
			{
				// At the ends, neighbour indices clamp to the end node on an open path and wrap
				// around on a loop.
				var p = (i == 0) ? ((loop) ? max : i) : i - 1;
				var c = i;
				var n = (i == max) ? ((loop) ? 0 : i) : i + 1;
				var s = (n == max) ? ((loop) ? 0 : n) : n + 1;

				// Each segment adds slices+1 points and ends exactly on node n (alpha 1). For
				// example, 4 open nodes with slices 3 give 1 + 3*4 = 13 points.
				var radius = slices + 1;

				for (int j = 1; j <= radius; ++j)
				{
					var cr = CatmullRom(GetPosition(nodes[p]), GetPosition(nodes[c]), GetPosition(nodes[n]), GetPosition(nodes[s]), j, radius);
					res.Add(cr);
				}
			}
		}
		return res;
	}

	// calculate two distenct way point pairs together.
	private static Vector3 CatmullRom(Vector3 previous, Vector3 start, Vector3 end, Vector3 next, float elapsedTime, float duration)
	{
		var alpha = elapsedTime / duration;
		var aSq = alpha * alpha;
		var aCub = aSq * alpha;

		var resX = previous*(-0.5f * aCub + aSq - 0.5f * alpha)
					+ start*(1.5f * aCub - 2.5f * aSq + 1f)
					+ end*(-1.5f * aCub + 2f * aSq + 0.5f * alpha)
					+ next*(0.5f * aCub - 0.5f * aSq);

		return resX;
	}

	// return vector3 format of a rtansform.
	private static Vector3 GetPosition(Transform t){
		return t.position;
	}
}
