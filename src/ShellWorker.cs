using System;
using System.Collections.Generic;
using System.IO;

namespace FileReplace
   {
   /// <summary>
   /// Console mode (/Shell): reads the switches that the window reads in GUI_Load, searches and
   /// replaces with Matching, and prints the matches, the log and the result.
   /// </summary>
   public static class ShellWorker
     {
     // Created here, so that the Ctrl+C handler in Program always finds one to cancel
     public static Matching _Matching=new Matching();

     /// <summary>
     /// Returns 1 when the run completes, 0 when it fails or is canceled.
     /// </summary>
     public static Int32 Work(List<String> args)
       {
       if(args.Contains("/Query"))
         {
         // Every argument after /Query is a query, so /Query comes last
         for(Int32 i=args.IndexOf("/Query")+1;i<args.Count;i++)
           {
           if(args[i]!="" && !_Matching.Querys.Contains(args[i]))
             {
             _Matching.Querys.Add(args[i]);
             }
           }
         }
       if(_Matching.Querys.Count<1)
         {
         Console.WriteLine("Es wurden keine gültigen Suchbegriffe eingegeben.");
         return 0;
         }
       if(args.Contains("/Replace"))
         {
         _Matching.Replacer=args[args.IndexOf("/Replace")+1];
         }
       _Matching.IgnoreCasing=args.Contains("/I");
       _Matching.RecurseDirectories=args.Contains("/R");
       _Matching.Lines=true;
       _Matching.Files.Add(args.Contains("/Location")?Path.GetFullPath(args[args.IndexOf("/Location")+1]):Environment.CurrentDirectory);
       Boolean Done=_Matching.Search();
       foreach(MatchFile MatchFile in _Matching.Matches)
         {
         foreach(MatchLine MatchLine in MatchFile.Lines)
           {
           foreach(MatchString MatchString in MatchLine.Strings)
             {
             // The match with up to 30 characters before and after it
             Int32 Start=Math.Max(0,MatchString.Position-30);
             Int32 Length=Math.Min(MatchLine.String.Length-Start,MatchString.Position-Start+_Matching.Querys[MatchString.Query].Length+30);
             Console.WriteLine(MatchFile.FileName+" (Zeile "+MatchLine.Line.ToString()+", Position "+MatchString.Position.ToString()+"): "+MatchLine.String.Substring(Start,Length));
             }
           }
         }
       if(Done && _Matching.CountMatches>0 && !args.Contains("/V"))
         {
         // A file that could not be written is in the log; only a cancel ends the run
         Done=_Matching.Replace() || !_Matching.Canceled;
         }
       foreach(String Line in _Matching.Log)
         {
         Console.WriteLine(Line);
         }
       if(!Done)
         {
         Console.WriteLine(_Matching.Canceled?"Der Vorgang wurde abgebrochen.":"Der Suchvorgang wurde wegen einem Fehler abgebrochen.");
         return 0;
         }
       if(_Matching.CountMatches<1)
         {
         Console.WriteLine("Es wurden keine Übereinstimmungen gefunden.");
         }
       else if(args.Contains("/V"))
         {
         Console.WriteLine("Es wurden "+_Matching.CountMatches.ToString()+" Übereinstimmungen gefunden.");
         }
       else
         {
         Console.WriteLine("Der Vorgang wurde abgeschlossen, es wurde(n) "+_Matching.Replaced.ToString()+" Vorkommen ersetzt.");
         }
       return 1;
       }
     }
   }
