/*
 * Generates 1D, 2D and 3D gradient noise from a 512-byte table of random bytes filled once from a
 * seed, so the same seed always gives the same noise. Each GetPerlinNoise call finds the integer
 * cell around the input, hashes its corners through chained table lookups, applies a Grad gradient
 * to each corner's offset and blends the results with Fade and Lerp. The octave methods sum
 * several such calls at doubling frequency and halving amplitude. The table lives in native
 * memory, so Dispose must be called once the instance is no longer needed.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.IL2CPP.CompilerServices;
using UnityEngine;

namespace Talvoro.Unity
{
    public sealed class PerlinNoise : IDisposable
    {
        /// <summary>
        /// Holds 256 random bytes twice over, at index i and i + 256, so a byte value plus a masked
        /// cell index plus 1 is at most 511 and stays inside the table. The lookup methods rely on
        /// this and request IL2CPP builds without array bounds checks.
        /// </summary>
        private NativeArray<byte> _randomTable;

        private PerlinNoise(){}

        public PerlinNoise(int seed)
        {
            Initialize(seed);
        }

        private void Initialize(int seed)
        {
            // Reseeds UnityEngine.Random's shared global state, so the table depends only on seed,
            // and later UnityEngine.Random calls elsewhere continue from this sequence.
            UnityEngine.Random.InitState(seed);

            _randomTable = new NativeArray<byte>(512, Allocator.Persistent);
            for (var index = 0; index < _randomTable.Length / 2; ++index)
            {
                // Range's upper bound is exclusive for integers, so values fall in 0..255.
                var num = (byte)(UnityEngine.Random.Range(0, 256) & byte.MaxValue);
                _randomTable[index] = num;
                _randomTable[index + 256] = num;
            }
        }

        public void Dispose()
        {
            // Skips disposing an array that was never created; the table uses Allocator.Persistent
            // and is not freed automatically.
            if (_randomTable.IsCreated)
            {
                _randomTable.Dispose();
            }
        }

        public float GetPerlinNoiseOctaves(float param, int octaves)
        {
            // The do-while runs octaves + 1 times, and at least once even for zero or negative
            // octaves. Example: octaves = 2 sums noise at scales 1, 2 and 4 with weights 1, 0.5
            // and 0.25, so the sum can reach 1.75 times a single call's magnitude.
            var total = 0.0f;
            var amplitude = 1f;
            var octave = 0;
            do
            {
                total += GetPerlinNoise(param) * amplitude;
                param *= 2f;
                amplitude *= 0.5f;
                ++octave;
            } while (octave <= octaves);
            return total;
        }

        public float GetPerlinNoiseOctaves(Vector2 vec, int octaves)
        {
            // Uses the same octave loop as the float overload, scaling the whole vector each step.
            var total = 0.0f;
            var amplitude = 1f;
            var octave = 0;
            do
            {
                total += GetPerlinNoise(vec) * amplitude;
                vec *= 2f;
                amplitude *= 0.5f;
                ++octave;
            } while (octave <= octaves);
            return total;
        }

        public float GetPerlinNoiseOctaves(Vector3 vec, int octaves)
        {
            var total = 0.0f;
            var amplitude = 1f;
            var octave = 0;
            do
            {
                total += GetPerlinNoise(vec) * amplitude;
                vec *= 2f;
                amplitude *= 0.5f;
                ++octave;
            } while (octave <= octaves);
            return total;
        }

        [Il2CppSetOption(Option.ArrayBoundsChecks, false)]
        public float GetPerlinNoise(float param)
        {
            // Example: param = 3.25 gives cell 3, fraction 0.25 and t = Fade(0.25) ≈ 0.1035; param
            // = -0.5 gives cell -1, which masks to index 255, and fraction 0.5.
            var cell = Mathf.Floor(param);
            var index1 = (int)cell & byte.MaxValue;
            param -= cell;
            var t = Fade(param);
            // Chained lookups turn each corner's cell index into a pseudo-random value; index2 is
            // at most 256, which is inside the doubled table.
            var hash1 = _randomTable[index1];
            var hash2 = _randomTable[hash1];
            var index2 = index1 + 1;
            var hash3 = _randomTable[index2];
            var hash4 = _randomTable[hash3];
            // Each corner's gradient is applied to the offset from that corner (param and param -
            // 1), and the two results are blended by t.
            var x = Grad(_randomTable[hash2], param + 0f);
            var y = Grad(_randomTable[hash4], param - 1f);
            return Lerp(t, x, y);
        }

        [Il2CppSetOption(Option.ArrayBoundsChecks, false)]
        public float GetPerlinNoise(Vector2 vec)
        {
            var cell = new Vector2(Mathf.Floor(vec.x), Mathf.Floor(vec.y));
            var index1 = (int)cell.x & byte.MaxValue;
            var index2 = (int)cell.y & byte.MaxValue;
            vec -= cell;
            var t1 = Fade(vec.x);
            var t2 = Fade(vec.y);
            // The table value for the x corner plus the y cell index hashes the corners at that x,
            // and adding 1 steps to the y + 1 corner; index3 + 1 tops out at 511.
            var index3 = _randomTable[index1] + index2;
            var hash1 = _randomTable[index3];
            var hash2 = _randomTable[index3 + 1];
            var index4 = _randomTable[index1 + 1] + index2;
            var hash3 = _randomTable[index4];
            var hash4 = _randomTable[index4 + 1];
            // Offsets are taken from each of the four corners, then x1..x4 are blended along x
            // with t1 and the two results along y with t2.
            var x1 = Grad(_randomTable[hash1], vec.x + 0f, vec.y + 0f);
            var x2 = Grad(_randomTable[hash3], vec.x - 1f, vec.y + 0f);
            var x3 = Grad(_randomTable[hash2], vec.x + 0f, vec.y - 1f);
            var x4 = Grad(_randomTable[hash4], vec.x - 1f, vec.y - 1f);
            var a = Lerp(t1, x1, x2);
            var b = Lerp(t1, x3, x4);
            return Lerp(t2, a, b);
        }

        [Il2CppSetOption(Option.ArrayBoundsChecks, false)]
        public float GetPerlinNoise(Vector3 vec)
        {
            // The 3D case follows the same scheme: eight corners are hashed in three rounds of
            // lookups, then seven Lerps blend them, four along x, two along y and one along z.
            var cell = new Vector3(Mathf.Floor(vec.x), Mathf.Floor(vec.y), Mathf.Floor(vec.z));
            var index1 = (int)cell.x & byte.MaxValue;
            var index2 = (int)cell.y & byte.MaxValue;
            var zIndex = (int)cell.z & byte.MaxValue;
            vec -= cell;
            var t1 = Fade(vec.x);
            var t2 = Fade(vec.y);
            var t3 = Fade(vec.z);
            // index3 and index6 combine the x and x + 1 columns with y, and index4, index5, index7
            // and index8 add the y step and z. The +1 on the last lookup selects the z + 1 corner,
            // matching the offsets passed to Grad.
            var index3 = _randomTable[index1] + index2;
            var index4 = _randomTable[index3] + zIndex;
            var index5 = _randomTable[index3 + 1] + zIndex;
            var index6 = _randomTable[index1 + 1] + index2;
            var index7 = _randomTable[index6] + zIndex;
            var index8 = _randomTable[index6 + 1] + zIndex;
            var hash1 = _randomTable[index4];
            var hash2 = _randomTable[index7];
            var hash3 = _randomTable[index5];
            var hash4 = _randomTable[index8];
            var hash5 = _randomTable[index4 + 1];
            var hash6 = _randomTable[index7 + 1];
            var hash7 = _randomTable[index5 + 1];
            var hash8 = _randomTable[index8 + 1];
            var x1 = Grad(hash1, vec.x + 0f, vec.y + 0f, vec.z + 0f);
            var x2 = Grad(hash2, vec.x - 1f, vec.y + 0f, vec.z + 0f);
            var x3 = Grad(hash3, vec.x + 0f, vec.y - 1f, vec.z + 0f);
            var x4 = Grad(hash4, vec.x - 1f, vec.y - 1f, vec.z + 0f);
            var x5 = Grad(hash5, vec.x + 0f, vec.y + 0f, vec.z - 1f);
            var x6 = Grad(hash6, vec.x - 1f, vec.y + 0f, vec.z - 1f);
            var x7 = Grad(hash7, vec.x + 0f, vec.y - 1f, vec.z - 1f);
            var x8 = Grad(hash8, vec.x - 1f, vec.y - 1f, vec.z - 1f);
            var a1 = Lerp(t1, x1, x2);
            var a2 = Lerp(t1, x3, x4);
            var a3 = Lerp(t1, x5, x6);
            var a4 = Lerp(t1, x7, x8);
            var a5 = Lerp(t2, a1, a2);
            var a6 = Lerp(t2, a3, a4);
            return Lerp(t3, a5, a6);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private float Fade(float t)
        {
            // This is the quintic 6t⁵ - 15t⁴ + 10t³, which maps 0 to 0, 0.5 to 0.5 and 1 to 1 with
            // zero first and second derivatives at both ends, so blends join smoothly across cell
            // borders.
            return t * t * t * (t * (t * 6f - 15f) + 10f);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private float Lerp(float t, float a, float b)
        {
            // t = 0 returns a and t = 1 returns b; t is not clamped.
            return a + t * (b - a);
        }

        private float Grad(int hash, float x)
        {
            var num = 0.0f;
            // Only the lowest hash bit is used: even hashes keep the offset and odd hashes negate
            // it.
            switch (hash & 1)
            {
                case 0:
                    num = x;
                    break;
                case 1:
                    num = -x;
                    break;
            }
            return num;
        }

        private float Grad(int hash, float x, float y)
        {
            var num = 0.0f;
            // The two low bits pick one of four diagonal gradients (±1, ±1), so the result is its
            // dot product with (x, y); for example, hash 6 gives 6 & 3 = 2 and returns x - y.
            switch (hash & 3)
            {
                case 0:
                    num = x + y;
                    break;
                case 1:
                    num = -x + y;
                    break;
                case 2:
                    num = x - y;
                    break;
                case 3:
                    num = -x - y;
                    break;
            }
            return num;
        }

        private float Grad(int hash, float x, float y, float z)
        {
            var num = 0.0f;
            // The low four bits pick one of 16 cases, each a signed sum or difference of two of
            // the three offsets, which is a dot product with a gradient having two ±1 components;
            // for example, hash 37 gives 37 & 15 = 5 and returns -x + z.
            switch (hash & 15)
            {
                case 0:
                    num = x + y;
                    break;
                case 1:
                    num = -x + y;
                    break;
                case 2:
                    num = x - y;
                    break;
                case 3:
                    num = -x - y;
                    break;
                case 4:
                    num = x + z;
                    break;
                case 5:
                    num = -x + z;
                    break;
                case 6:
                    num = x - z;
                    break;
                case 7:
                    num = -x - z;
                    break;
                case 8:
                    num = y + z;
                    break;
                case 9:
                    num = -y + z;
                    break;
                case 10:
                    num = y - z;
                    break;
                case 11:
                    num = -y - z;
                    break;
                case 12:
                    num = y + x;
                    break;
                case 13:
                    num = -y + z;
                    break;
                case 14:
                    num = y - x;
                    break;
                case 15:
                    num = -y - z;
                    break;
            }
            return num;
        }

        private float Grad(int hash, float x, float y, float z, float w)
        {
            var num = 0.0f;
            // The low five bits select one of 32 cases, each combining two of the four offsets
            // with signs.
            switch (hash & 31)
            {
                case 0:
                    num = x + y;
                    break;
                case 1:
                    num = -x + y;
                    break;
                case 2:
                    num = x - y;
                    break;
                case 3:
                    num = -x - y;
                    break;
                case 4:
                    num = x + z;
                    break;
                case 5:
                    num = -x + z;
                    break;
                case 6:
                    num = x - z;
                    break;
                case 7:
                    num = -x - z;
                    break;
                case 8:
                    num = y + z;
                    break;
                case 9:
                    num = -y + z;
                    break;
                case 10:
                    num = y - z;
                    break;
                case 11:
                    num = -y - z;
                    break;
                case 12:
                    num = y + x;
                    break;
                case 13:
                    num = -y + z;
                    break;
                case 14:
                    num = y - x;
                    break;
                case 15:
                    num = -y - z;
                    break;
                case 16:
                    num = w + y;
                    break;
                case 17:
                    num = -x + w;
                    break;
                case 18:
                    num = x - y;
                    break;
                case 19:
                    num = -w - y;
                    break;
                case 20:
                    num = x + w;
                    break;
                case 21:
                    num = -x + z;
                    break;
                case 22:
                    num = w - z;
                    break;
                case 23:
                    num = -x - w;
                    break;
                case 24:
                    num = y + z;
                    break;
                case 25:
                    num = -w + z;
                    break;
                case 26:
                    num = y - w;
                    break;
                case 27:
                    num = -y - z;
                    break;
                case 28:
                    num = w + x;
                    break;
                case 29:
                    num = -y + w;
                    break;
                case 30:
                    num = y - x;
                    break;
                case 31:
                    num = -w - z;
                    break;
            }
            return num;
        }
    }
}
