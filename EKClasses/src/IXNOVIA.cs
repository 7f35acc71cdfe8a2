using System;

namespace EKClasses
{
    /// <summary>
    /// Common base of the parameter sets of the newer tools (Smart, AkkupumpeV2). Its byte layout
    /// holds the counters every set carries, each as a big-endian uint: PressDelta, PressTotal,
    /// MaxPress. Derived sets add nothing to it.
    /// </summary>
    public abstract class IXNOVIA : EK
    {
        public override byte[] ToByteArray()
        {
            byte[] back = new byte[12];
            BitConverter.GetBytes(BigToLittle(PressDelta)).CopyTo(back, 0);
            BitConverter.GetBytes(BigToLittle(PressTotal)).CopyTo(back, 4);
            BitConverter.GetBytes(BigToLittle(MaxPress)).CopyTo(back, 8);
            return back;
        }
    }
}
