using System;

namespace Cosmetics
   {
   public static class MemoryManagement
     {
     /// <summary>
     /// Frees unused memory with a full garbage collection, finalizers included.
     /// </summary>
     public static void FlushMemory()
       {
       GC.Collect();
       GC.WaitForPendingFinalizers();
       GC.Collect();
       }
     }
   }
