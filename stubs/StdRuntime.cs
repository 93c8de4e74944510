// Stand-in for the C++ runtime that the converted code calls: std::vector<int> (std.vector), kept on the
// unmanaged heap (clear, size, element, push_back, allocation), and sqrt.
using System;
using System.Runtime.InteropServices;

namespace std
{
    unsafe struct vector
    {
        public int* data;
        public uint size;
        public uint capacity;
    }
}

static unsafe partial class Module1
{
    public static std.vector* vector_alloc()
    {
        std.vector* v = (std.vector*)Marshal.AllocHGlobal(sizeof(std.vector));
        v->data = null;
        v->size = 0;
        v->capacity = 0;
        return v;
    }

    public static void vector_push_back(std.vector* v, int value)
    {
        if (v->size == v->capacity)
        {
            v->capacity = v->capacity == 0 ? 16 : v->capacity * 2;
            IntPtr bytes = (IntPtr)(v->capacity * sizeof(int));
            v->data = (int*)(v->data == null ? Marshal.AllocHGlobal(bytes) : Marshal.ReAllocHGlobal((IntPtr)v->data, bytes));
        }
        v->data[v->size++] = value;
    }

    public static void vector_clear(std.vector* v)
    {
        v->size = 0;
    }

    public static uint vector_size(std.vector* v)
    {
        return v->size;
    }

    // address of element i
    public static int* vector_at(std.vector* v, uint i)
    {
        return v->data + i;
    }

    public static double sqrt(double x)
    {
        return Math.Sqrt(x);
    }
}
