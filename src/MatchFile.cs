using System;
using System.Collections.Generic;

namespace FileReplace
   {
   /// <summary>
   /// A file with at least one match. IFilterUsed marks text that was read through a filter or
   /// from image metadata: it has no reliable line or position and is never written.
   /// </summary>
   public class MatchFile
     {
     public String FileName;
     public List<MatchLine> Lines=new List<MatchLine>();
     public Boolean IFilterUsed;
     }

   /// <summary>
   /// Line is counted from 1. With line-wise processing String is that line, otherwise the whole
   /// text, and the positions of Strings point into String.
   /// </summary>
   public class MatchLine
     {
     public Int32 Line;
     public String String;
     public List<MatchString> Strings=new List<MatchString>();
     }

   /// <summary>
   /// Query is the index into Matching.Querys (and Matching.Replacers).
   /// </summary>
   public class MatchString
     {
     public Int32 Position;
     public Int32 Query;
     public Enums.ReplaceAction Action=Enums.ReplaceAction.Replace;
     }
   }
