using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FileReplace
   {
   /// <summary>
   /// Searches the files of Files for Querys and replaces what was found. A new object is made for
   /// each run, so the results of one run never mix with the next.
   /// </summary>
   public class Matching
     {
     // Extensions with their dot, in lower case, filled by GUI.LoadTypes
     public static List<String> TextFiles=new List<String>();
     public static List<String> BinaryFiles=new List<String>();
     public static List<String> ImageFiles=new List<String>();
     // What the filter components said of each file type, asked once a type
     private static Dictionary<String,Boolean> _IFilters=new Dictionary<String,Boolean>();

     public List<String> Files=new List<String>();
     public List<String> Querys=new List<String>();
     public List<String> Replacers=new List<String>();
     public List<String> Excludes=new List<String>();
     public List<String> ActiveExt=new List<String>();
     public List<String> DisableExt=new List<String>();
     public String Replacer="";
     public String FileFilter="";
     public Boolean IgnoreCasing,RecurseDirectories,IsRegex,Performance,UseIFilter,OnlyIFilter,FindWords,ReadImageMeta,NoExt,RXFileFilter,Lines;
     public Boolean RXCulture,RXSwap,RXMultiline,RXSingleline;
     public Boolean SizeFiles,SizeDirectories,UseSizeFrom,UseSizeTo;
     public Int32 SizeFrom,SizeTo;
     public Enums.SizeMode SizeFromMode,SizeToMode;
     public Boolean AttrFiles,AttrDirectories,AttrEqual;
     public FileAttributes FileAttr;
     public Boolean FilterFiles,FilterDirectories,UseFromDate,UseFromTime,UseToDate,UseToTime;
     public Enums.TimeFilterAction TimeFilter;
     public DateTime FromDate,FromTime,ToDate,ToTime;
     public Boolean Canceled;
     public IStatusDialog StatusDialog;
     public List<MatchFile> Matches=new List<MatchFile>();
     public List<String> Log=new List<String>();
     public Int32 CountMatches;
     public Int32 Replaced;

     private List<Regex> _Querys;
     private List<Regex> _Excludes;
     private Regex _FileFilter;

     /// <summary>
     /// FromDate's day at FromTime's time of day, midnight without a time.
     /// </summary>
     public DateTime FilterFrom
       {
       get
         {
         if(!UseFromDate)
           {
           return DateTime.MinValue;
           }
         return FromDate.Date+(UseFromTime?FromTime.TimeOfDay:TimeSpan.Zero);
         }
       }

     /// <summary>
     /// ToDate's day at ToTime's time of day, the day's last second without a time.
     /// </summary>
     public DateTime FilterTo
       {
       get
         {
         if(!UseToDate)
           {
           return DateTime.MaxValue;
           }
         return ToDate.Date+(UseToTime?ToTime.TimeOfDay:new TimeSpan(23,59,59));
         }
       }

     /// <summary>
     /// The file types whose filter components can read them are asked for when a type is first
     /// met, and the answers are kept until this is called again.
     /// </summary>
     public static void SearchIFilters()
       {
       _IFilters.Clear();
       }

     private static Boolean HasIFilter(String ext)
       {
       if(!_IFilters.ContainsKey(ext))
         {
         _IFilters[ext]=IFilter.HasFilter(ext);
         }
       return _IFilters[ext];
       }

     /// <summary>
     /// Fills Matches. Returns false on an error, which Log tells, or when canceled; what was found
     /// until then is kept.
     /// </summary>
     public Boolean Search()
       {
       try
         {
         _Querys=CreateRegexes(Querys);
         _Excludes=CreateRegexes(Excludes);
         _FileFilter=null;
         if(FileFilter!="")
           {
           // Wildcards: * stands for any characters, ? for one
           _FileFilter=new Regex(RXFileFilter?FileFilter:"^"+Regex.Escape(FileFilter).Replace(@"\*",".*").Replace(@"\?",".")+"$",RegexOptions.IgnoreCase);
           }
         }
       catch(ArgumentException ex)
         {
         Log.Add("Ungültiger regulärer Ausdruck: "+ex.Message);
         return false;
         }
       foreach(String Location in Files)
         {
         if(Directory.Exists(Location))
           {
           SearchDirectory(new DirectoryInfo(Location));
           }
         else if(File.Exists(Location))
           {
           SearchFile(new FileInfo(Location));
           }
         else
           {
           Log.Add("Der Pfad \""+Location+"\" wurde nicht gefunden.");
           return false;
           }
         }
       return !Canceled;
       }

     private List<Regex> CreateRegexes(List<String> patterns)
       {
       RegexOptions O=IgnoreCasing?RegexOptions.IgnoreCase:RegexOptions.None;
       if(IsRegex)
         {
         if(RXCulture) {O|=RegexOptions.CultureInvariant;}
         if(RXSwap) {O|=RegexOptions.RightToLeft;}
         if(RXMultiline) {O|=RegexOptions.Multiline;}
         if(RXSingleline) {O|=RegexOptions.Singleline;}
         }
       List<Regex> R=new List<Regex>();
       foreach(String Pattern in patterns)
         {
         String P=IsRegex?Pattern:Regex.Escape(Pattern);
         if(FindWords)
           {
           P=@"(?<!\w)(?:"+P+@")(?!\w)";
           }
         R.Add(new Regex(P,O));
         }
       return R;
       }

     private void SearchDirectory(DirectoryInfo directory)
       {
       try
         {
         foreach(FileInfo F in directory.GetFiles())
           {
           if(Canceled)
             {
             return;
             }
           if(FileFits(F))
             {
             SearchFile(F);
             }
           }
         if(RecurseDirectories)
           {
           foreach(DirectoryInfo D in directory.GetDirectories())
             {
             if(!Canceled && DirectoryFits(D))
               {
               SearchDirectory(D);
               }
             }
           }
         }
       catch(Exception ex)
         {
         Log.Add(directory.FullName+": "+ex.Message);
         }
       }

     private Boolean FileFits(FileInfo file)
       {
       if(_FileFilter!=null && !_FileFilter.IsMatch(file.Name))
         {
         return false;
         }
       String Ext=file.Extension.TrimStart('.');
       if(ActiveExt.Count>0 && !(Ext==""?NoExt:ContainsExt(ActiveExt,Ext)))
         {
         return false;
         }
       if(Ext!="" && ContainsExt(DisableExt,Ext))
         {
         return false;
         }
       return (!FilterFiles || TimeFits(file)) && (!SizeFiles || SizeFits(file.Length)) && (!AttrFiles || AttrFits(file.Attributes));
       }

     private Boolean DirectoryFits(DirectoryInfo directory)
       {
       if(FilterDirectories && !TimeFits(directory))
         {
         return false;
         }
       if(SizeDirectories)
         {
         Int64 Size=0;
         foreach(FileInfo F in directory.GetFiles("*",SearchOption.AllDirectories))
           {
           Size+=F.Length;
           }
         if(!SizeFits(Size))
           {
           return false;
           }
         }
       return !AttrDirectories || AttrFits(directory.Attributes);
       }

     private static Boolean ContainsExt(List<String> list,String ext)
       {
       foreach(String x in list)
         {
         if(String.Compare(x.TrimStart('.'),ext,true)==0)
           {
           return true;
           }
         }
       return false;
       }

     private Boolean TimeFits(FileSystemInfo info)
       {
       DateTime T=TimeFilter==Enums.TimeFilterAction.Created?info.CreationTime:(TimeFilter==Enums.TimeFilterAction.Changed?info.LastWriteTime:info.LastAccessTime);
       // Whole seconds, as the time pickers give them
       T=T.AddTicks(-(T.Ticks%TimeSpan.TicksPerSecond));
       return T>=FilterFrom && T<=FilterTo;
       }

     private Boolean SizeFits(Int64 size)
       {
       return (!UseSizeFrom || size>=((Int64)SizeFrom<<(10*(Int32)SizeFromMode))) && (!UseSizeTo || size<=((Int64)SizeTo<<(10*(Int32)SizeToMode)));
       }

     private Boolean AttrFits(FileAttributes attributes)
       {
       // The folder flag itself is no attribute that can be chosen
       attributes&=~FileAttributes.Directory;
       return AttrEqual?attributes==FileAttr:(attributes&FileAttr)==FileAttr;
       }

     /// <summary>
     /// Shows the file in the status dialog and lets the window process its events, so that a
     /// click on Cancel comes through. Returns false once canceled.
     /// </summary>
     private Boolean ShowCurrent(String fileName)
       {
       if(StatusDialog!=null)
         {
         StatusDialog.Current=fileName;
         Application.DoEvents();
         }
       return !Canceled;
       }

     private void SearchFile(FileInfo file)
       {
       if(!ShowCurrent(file.FullName))
         {
         return;
         }
       try
         {
         MatchFile MatchFile=new MatchFile();
         MatchFile.FileName=file.FullName;
         String Text=GetText(MatchFile);
         if(Text==null)
           {
           return;
           }
         String[] Parts=SplitLines(Text);
         if(Lines)
           {
           for(Int32 i=0;i<Parts.Length;i+=2)
             {
             List<MatchString> Found=Find(Parts[i]);
             if(Found.Count>0)
               {
               MatchFile.Lines.Add(new MatchLine{Line=i/2+1,String=Parts[i],Strings=Found});
               }
             }
           }
         else
           {
           // One MatchLine for each line on which matches start, each holding the whole text.
           // Part is the index of that line in Parts, End the position of its line break.
           Int32 Part=0,End=Parts[0].Length;
           foreach(MatchString S in Find(Text))
             {
             while(Part+2<Parts.Length && S.Position>=End+Parts[Part+1].Length)
               {
               End+=Parts[Part+1].Length+Parts[Part+2].Length;
               Part+=2;
               }
             if(MatchFile.Lines.Count==0 || MatchFile.Lines[MatchFile.Lines.Count-1].Line!=Part/2+1)
               {
               MatchFile.Lines.Add(new MatchLine{Line=Part/2+1,String=Text});
               }
             MatchFile.Lines[MatchFile.Lines.Count-1].Strings.Add(S);
             }
           }
         if(MatchFile.Lines.Count>0)
           {
           Matches.Add(MatchFile);
           }
         }
       catch(Exception ex)
         {
         Log.Add(file.FullName+": "+ex.Message);
         }
       }

     /// <summary>
     /// The lines at even indices, each followed by its line break.
     /// </summary>
     private static String[] SplitLines(String text)
       {
       return Regex.Split(text,"(\r\n|\n|\r)");
       }

     /// <summary>
     /// The matches of every query in text, by position, without those that lie within a match of
     /// an exclude.
     /// </summary>
     private List<MatchString> Find(String text)
       {
       List<Match> Excluded=new List<Match>();
       foreach(Regex R in _Excludes)
         {
         foreach(Match M in R.Matches(text))
           {
           Excluded.Add(M);
           }
         }
       List<MatchString> Found=new List<MatchString>();
       for(Int32 q=0;q<_Querys.Count;q++)
         {
         foreach(Match M in _Querys[q].Matches(text))
           {
           if(!Excluded.Exists(E => E.Index<=M.Index && M.Index+M.Length<=E.Index+E.Length))
             {
             Found.Add(new MatchString{Position=M.Index,Query=q});
             }
           }
         }
       Found.Sort((a,b) => a.Position!=b.Position?a.Position.CompareTo(b.Position):a.Query.CompareTo(b.Query));
       CountMatches+=Found.Count;
       return Found;
       }

     /// <summary>
     /// The text to search: the image's metadata, the filter's text, or the file read as text.
     /// Null for a file that none of these reads.
     /// </summary>
     private String GetText(MatchFile matchFile)
       {
       String Ext=Path.GetExtension(matchFile.FileName).ToLower();
       if(ReadImageMeta && ImageFiles.Contains(Ext))
         {
         matchFile.IFilterUsed=true;
         StringBuilder B=new StringBuilder();
         using(Image I=Image.FromFile(matchFile.FileName))
           {
           foreach(PropertyItem P in I.PropertyItems)
             {
             // Type 2: ASCII text, ended by a zero byte
             if(P.Type==2)
               {
               B.Append(Encoding.ASCII.GetString(P.Value).TrimEnd('\0')+"\n");
               }
             }
           }
         return B.ToString();
         }
       if(OnlyIFilter || (UseIFilter && !TextFiles.Contains(Ext)))
         {
         if(HasIFilter(Ext))
           {
           matchFile.IFilterUsed=true;
           return IFilter.GetText(matchFile.FileName);
           }
         if(OnlyIFilter)
           {
           return null;
           }
         }
       if(BinaryFiles.Contains(Ext) || ImageFiles.Contains(Ext))
         {
         return null;
         }
       Encoding E;
       Boolean Bom;
       return ReadText(matchFile.FileName,out E,out Bom);
       }

     /// <summary>
     /// Reads the file in the encoding its byte order mark names, else in Encoding.Default. bom
     /// tells whether the file starts with the mark.
     /// </summary>
     private static String ReadText(String fileName,out Encoding encoding,out Boolean bom)
       {
       Byte[] Data=File.ReadAllBytes(fileName);
       using(StreamReader SR=new StreamReader(new MemoryStream(Data),Encoding.Default,true))
         {
         String Text=SR.ReadToEnd();
         encoding=SR.CurrentEncoding;
         Byte[] Preamble=encoding.GetPreamble();
         bom=Preamble.Length>0 && Data.Length>=Preamble.Length;
         for(Int32 i=0;bom && i<Preamble.Length;i++)
           {
           bom=Data[i]==Preamble[i];
           }
         return Text;
         }
       }

     /// <summary>
     /// Writes back every file of Matches with the matches marked Replace replaced. Returns false
     /// when a file could not be written, or when canceled before the next file.
     /// </summary>
     public Boolean Replace()
       {
       Boolean Result=true;
       foreach(MatchFile MatchFile in Matches)
         {
         if(!ShowCurrent(MatchFile.FileName))
           {
           return false;
           }
         if(MatchFile.IFilterUsed)
           {
           Log.Add(MatchFile.FileName+": Die Datei wurde über einen Filter gelesen und wird nur durchsucht, nicht geändert.");
           continue;
           }
         try
           {
           Encoding E;
           Boolean Bom;
           String Text=ReadText(MatchFile.FileName,out E,out Bom);
           Int32 Count=0;
           if(Lines)
             {
             String[] Parts=SplitLines(Text);
             foreach(MatchLine Line in MatchFile.Lines)
               {
               Parts[2*(Line.Line-1)]=ReplaceIn(Parts[2*(Line.Line-1)],Line.Strings,ref Count);
               }
             Text=String.Concat(Parts);
             }
           else
             {
             List<MatchString> Strings=new List<MatchString>();
             foreach(MatchLine Line in MatchFile.Lines)
               {
               Strings.AddRange(Line.Strings);
               }
             Text=ReplaceIn(Text,Strings,ref Count);
             }
           if(Count>0)
             {
             // A read-only file is not written, as on Windows, even where the user may write it
             if((File.GetAttributes(MatchFile.FileName)&FileAttributes.ReadOnly)!=0)
               {
               throw new UnauthorizedAccessException("Die Datei ist schreibgeschützt.");
               }
             using(FileStream FS=new FileStream(MatchFile.FileName,FileMode.Create,FileAccess.Write))
               {
               Byte[] Data=Bom?E.GetPreamble():new Byte[0];
               FS.Write(Data,0,Data.Length);
               Data=E.GetBytes(Text);
               FS.Write(Data,0,Data.Length);
               }
             Replaced+=Count;
             Log.Add(MatchFile.FileName+": "+Count.ToString()+" Vorkommen ersetzt.");
             }
           }
         catch(Exception ex)
           {
           Log.Add(MatchFile.FileName+": Die Datei konnte nicht geschrieben werden. "+ex.Message);
           Result=false;
           }
         }
       return Result;
       }

     /// <summary>
     /// Replaces in text each match marked Replace, found again at its position, from the end of
     /// the text backwards so that the positions before stay valid.
     /// </summary>
     private String ReplaceIn(String text,List<MatchString> strings,ref Int32 count)
       {
       Dictionary<Int32,Match>[] Found=new Dictionary<Int32,Match>[_Querys.Count];
       List<KeyValuePair<Match,String>> Edits=new List<KeyValuePair<Match,String>>();
       foreach(MatchString S in strings)
         {
         if(S.Action!=Enums.ReplaceAction.Replace)
           {
           continue;
           }
         if(Found[S.Query]==null)
           {
           Found[S.Query]=new Dictionary<Int32,Match>();
           foreach(Match M in _Querys[S.Query].Matches(text))
             {
             Found[S.Query][M.Index]=M;
             }
           }
         Match Match;
         if(Found[S.Query].TryGetValue(S.Position,out Match))
           {
           String R=S.Query<Replacers.Count?Replacers[S.Query]:Replacer;
           Edits.Add(new KeyValuePair<Match,String>(Match,IsRegex?Match.Result(R):R));
           }
         }
       Edits.Sort((a,b) => b.Key.Index.CompareTo(a.Key.Index));
       StringBuilder B=new StringBuilder(text);
       Int32 Limit=text.Length;
       foreach(KeyValuePair<Match,String> Edit in Edits)
         {
         // A match that overlaps one replaced after it is left as it is
         if(Edit.Key.Index+Edit.Key.Length<=Limit)
           {
           B.Remove(Edit.Key.Index,Edit.Key.Length).Insert(Edit.Key.Index,Edit.Value);
           Limit=Edit.Key.Index;
           count++;
           }
         }
       return B.ToString();
       }
     }
   }
