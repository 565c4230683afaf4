using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CaltaZo.ECUModels
{
  class BMWGatewayCANECU : CAN11bitECU
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BMWGatewayCANECU(string name, string extendedAddress)
    {
      // The base id is stored first so the next line can OR a flag into it.
      this.Request = Convert.ToInt32(0x0660293f);
      // 2 << 26 is bit 27, so 0x0660293f | 0x08000000 = 0x0E60293F.
      this.Request = (2 << 26) | Request;
    }

    public static IReadOnlyList<IECU> ECUs => new List<IECU>();
  }
}
