using System;

namespace FileReplace
   {
   public static class Enums
     {
     /// <summary>
     /// Units of the size filter, in the order of the size combo boxes. Each step is 1024 times the
     /// one before.
     /// </summary>
     public enum SizeMode
       {
       Byte,
       KiloByte,
       MegaByte,
       GigaByte
       }

     /// <summary>
     /// Which time of a file the time filter compares. Parameter files store 0, 1 and 2.
     /// </summary>
     public enum TimeFilterAction
       {
       Created,
       Changed,
       Accessed
       }

     public enum ReplaceAction
       {
       Replace,
       Skip
       }
     }
   }
