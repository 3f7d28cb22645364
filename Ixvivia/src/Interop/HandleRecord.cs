/*
 * Groups three native handles and an integer kind in one value-type record.
 */
using System;

namespace Interop
{
    internal struct HandleRecord
    {
        public IntPtr FirstHandle;
        public IntPtr SecondHandle;
        public int Kind;
        public IntPtr ThirdHandle;
    }
}
