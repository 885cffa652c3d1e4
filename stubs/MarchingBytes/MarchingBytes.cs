// Stand-in for the MarchingBytes library. 002's table files only import the namespace
// (`using MarchingBytes;`) and call none of its members, so it holds no public type; a namespace
// exists in an assembly only through a type, hence this one.
namespace MarchingBytes
{
    static class Namespace { }
}
