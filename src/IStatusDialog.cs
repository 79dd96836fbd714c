using System;

namespace FileReplace
   {
   public delegate void OnCanceledDelegate();

   /// <summary>
   /// What Matching shows while it works: the file in progress.
   /// </summary>
   public interface IStatusDialog
     {
     String Current
       {
       set;
       }
     }
   }
