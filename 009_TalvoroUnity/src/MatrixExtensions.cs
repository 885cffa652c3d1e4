/*
 * Splits a transform matrix into position, rotation and scale by reading its columns directly.
 */
using UnityEngine;

namespace Talvoro.Unity
{
	public static class MatrixExtensions
	{
		public static Vector3 ExtractPosition(this Matrix4x4 matrix)
		{
			Vector3 v;
			// The fourth column holds the translation.
			v.x = matrix.m03;
			v.y = matrix.m13;
			v.z = matrix.m23;
			return v;
		}

		public static Quaternion ExtractRotation(this Matrix4x4 matrix)
		{
			Vector3 forward;
			forward.x = matrix.m02;
			forward.y = matrix.m12;
			forward.z = matrix.m22;

			Vector3 upwards;
			upwards.x = matrix.m01;
			upwards.y = matrix.m11;
			upwards.z = matrix.m21;

			// The third column is used as forward and the second as up.
			return Quaternion.LookRotation(forward, upwards);
		}

		public static Vector3 ExtractScale(this Matrix4x4 matrix)
		{
			Vector3 v;
			// Each scale axis is the length of one basis column, so a column (0, 2, 0, 0) gives 2.
			v.x = new Vector4(matrix.m00, matrix.m10, matrix.m20, matrix.m30).magnitude;
			v.y = new Vector4(matrix.m01, matrix.m11, matrix.m21, matrix.m31).magnitude;
			v.z = new Vector4(matrix.m02, matrix.m12, matrix.m22, matrix.m32).magnitude;
			return v;
		}
	}
}
