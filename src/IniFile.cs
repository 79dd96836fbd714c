/*
 * Holds key/value settings in memory and persists them as plain "key=value" lines. Two
 * index-aligned lists store keys and values. The indexer is the only path that adds or updates a
 * pair, so keys stay unique and keep the order in which they were first added. Load replaces the
 * in-memory pairs with those read from a file, and Save writes them back. Both record the path
 * they used in FileName, so the parameterless overloads reuse it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FileReplace
{
    public class IniFile
    {
        /// <summary>
        /// Always the same length as _Values; position i in both lists forms one pair.
        /// </summary>
        private List<string> _Keys = new List<string>();
        private List<string> _Values = new List<string>();
        private string _FileName = "";
        
        public IniFile()
        {
      
        }

         public IniFile(string fileName)
       {
           FileName = fileName;
        }
         /// <summary>
         /// Calls Load directly, which also sets FileName; if loading fails, the object stays empty
         /// but keeps the given name.
         /// </summary>
         public IniFile(string fileName, bool load)
        {
            Load(fileName);
        }

         public string this[string key]
         {
             get 
             {
                 // A missing key yields an empty string rather than an error, so callers cannot
                 // tell a missing key from an empty value.
                 if (_Keys.Contains(key)) return _Values[_Keys.IndexOf(key)];
                 else return "";
             }
             set
             {
                 // Existing keys are overwritten in place; new keys are appended to both lists
                 // together to keep them aligned.
                 if (_Keys.Contains(key)) _Values[_Keys.IndexOf(key)] = value; 
                 else
                 {
                     _Keys.Add(key);
                     _Values.Add(value);
                 }
             }
         }

         public string[] Keys
         {
             // ToArray returns a new array, so changing it does not affect the stored keys.
             get { return _Keys.ToArray(); }
         }
         public string[] Values
         {
             get { return _Values.ToArray(); }
         }
         public string FileName
         {
             get 
             {
                 return _FileName;
             }
             set 
             {
                 if (value == null) 
                     _FileName = "";
                 else
                     _FileName = value;
             }
         }

         public bool Save()
         {
             return Save(FileName);
         }

         public bool Save(string fileName)
         {
             try
             {
                 FileName = fileName;
                 if (FileName == "") return false;
                 // Any existing file is removed first, then rewritten with one line per key in
                 // list order.
                 if (File.Exists(FileName)) File.Delete(FileName);
                 using (StreamWriter SW = new StreamWriter(FileName, false))
                 {
                     foreach (string str in _Keys)
                         SW.WriteLine(str + "=" + this[str]);
                     SW.Close();
                 }
                 return true;
             }
             catch
             {
                 return false;
             }
         }

         public bool Load()
         {
             return Load(FileName);
         }

         public bool Load(string fileName)
         {
             try
             {
                 FileName = fileName;
                 if (FileName == "") return false;
                 // Returns before clearing, so a missing file leaves the current pairs untouched.
                 if (!File.Exists(FileName)) return false;
                 _Keys.Clear();
                 _Values.Clear();
                 using (StreamReader SR = new StreamReader(FileName))
                 {
                     foreach (string str in SR.ReadToEnd().Split("\n".ToCharArray()))
                         if (str.IndexOf('=') > -1)
                         {
                             // Trim strips the '\r' left by Windows line endings, and the split
                             // limit of 2 keeps any further '=' in the value: "a = b=c" gives key
                             // "a " and value " b=c".
                             string[] Data = str.Trim().Split("=".ToCharArray(), 2);
                             // A repeated key overwrites the earlier value but keeps its first
                             // position.
                             if(Data.Length == 2) this[Data[0]] = Data[1];
                         };
                     SR.Close();
                 }
                 return true;
             }
             catch
             {
                 return false;
             }
         }
    }
}
