// Stand-in for the Windows IFilter components (the filters that file types register to give out
// their text), which can't be had here. It claims a filter for every file type it is asked about,
// and its filter gives back the runs of four or more printable characters in the file's bytes.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace FileReplace
   {
   public static class IFilter
     {
     public static Boolean HasFilter(String extension)
       {
       return true;
       }

     /// <summary>
     /// The runs of four or more printable ASCII characters, one a line.
     /// </summary>
     public static String GetText(String fileName)
       {
       StringBuilder Text=new StringBuilder();
       // Latin-1 gives each byte its own character
       foreach(Match M in Regex.Matches(Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(fileName)),"[\x20-\x7e]{4,}"))
         {
         Text.Append(M.Value+"\n");
         }
       return Text.ToString();
       }
     }
   }
