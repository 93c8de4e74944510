// Stand-in for the C++ runtime that the converted code calls: std::vector<int> as std.bv, kept on the
// unmanaged heap (clear, size, element, append, allocation), and sqrt.
using System;
using System.Runtime.InteropServices;

namespace std
{
    unsafe struct bv
    {
        public int* data;
        public uint size;
        public uint capacity;
    }
}

static unsafe partial class Module1
{
    public static std.bv* bv_alloc()
    {
        std.bv* v = (std.bv*)Marshal.AllocHGlobal(sizeof(std.bv));
        v->data = null;
        v->size = 0;
        v->capacity = 0;
        return v;
    }

    public static void bv_push(std.bv* v, int value)
    {
        if (v->size == v->capacity)
        {
            v->capacity = v->capacity == 0 ? 16 : v->capacity * 2;
            IntPtr bytes = (IntPtr)(v->capacity * sizeof(int));
            v->data = (int*)(v->data == null ? Marshal.AllocHGlobal(bytes) : Marshal.ReAllocHGlobal((IntPtr)v->data, bytes));
        }
        v->data[v->size++] = value;
    }

    // clear
    public static void afs(std.bv* v)
    {
        v->size = 0;
    }

    // size
    public static uint afo(std.bv* v)
    {
        return v->size;
    }

    // address of element i
    public static int* afp(std.bv* v, uint i)
    {
        return v->data + i;
    }

    public static double sqrt(double x)
    {
        return Math.Sqrt(x);
    }
}
