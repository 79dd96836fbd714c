/*
 * Main window of a search-and-replace tool. It reads the search parameters from many controls,
 * copies them into a new Matching object and runs Matching.Search. With preview on, it lists each
 * hit so the user can mark it Replace or Skip before Matching.Replace runs. Most parameter changes
 * call NewSearch, which clears the preview and log lists and, through SetButtons, recomputes which
 * buttons and dependent controls are enabled. Parameters are saved to and loaded from IniFile
 * files, with multi-line text stored as Base64 of Encoding.Default bytes, and FileReplace.ini
 * holds the defaults applied at load. Command-line switches read in GUI_Load can fill in fields
 * and start a run, and _Working keeps both action buttons disabled while a run is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Forms;
using FileReplace;

namespace FileReplace
   {
   public class GUI : System.Windows.Forms.Form
     {
     private System.ComponentModel.IContainer components;
     private System.Windows.Forms.MenuStrip MainMenu;
     private System.Windows.Forms.ToolStripMenuItem M_File;
     private System.Windows.Forms.ToolStripMenuItem M_File_Exit;
     private System.Windows.Forms.GroupBox groupBox1;
     private System.Windows.Forms.CheckBox iPreview;
     private System.Windows.Forms.CheckBox iCasing;
     private System.Windows.Forms.Label label2;
     private System.Windows.Forms.Label label1;
     private System.Windows.Forms.TextBox iReplacement;
     private System.Windows.Forms.TextBox iQuery;
     private System.Windows.Forms.CheckBox iRecurse;
     private System.Windows.Forms.Button bSearch;
     private System.Windows.Forms.Button bReplace;
     private System.Windows.Forms.GroupBox groupBox2;
     private System.Windows.Forms.TabControl Tabs;
     private System.Windows.Forms.TabPage tPreview;
     private System.Windows.Forms.TabPage tLog;
     private System.Windows.Forms.ListView lPreview;
     private System.Windows.Forms.ListView lLog;
     private System.Windows.Forms.ColumnHeader cFile;
     private System.Windows.Forms.ColumnHeader cLine;
     private System.Windows.Forms.ColumnHeader cMatch;
     private System.Windows.Forms.ColumnHeader cAction;
     private System.Windows.Forms.ColumnHeader cInfo;
     private System.Windows.Forms.ContextMenuStrip PreviewMenu;
     private System.Windows.Forms.ToolStripMenuItem PreviewMenu_Replace;
     private System.Windows.Forms.ToolStripMenuItem PreviewMenu_Skip;
     private System.Windows.Forms.TabControl ParameterTabs;
     private System.Windows.Forms.TabPage tSearch;
     private System.Windows.Forms.TabPage tExcludes;
     private System.Windows.Forms.TabPage tFileFilter;
     private System.Windows.Forms.TabPage tTimeFilter;
     private System.Windows.Forms.Label label3;
     private System.Windows.Forms.TextBox iExclude;
     private System.Windows.Forms.Label label6;
     private System.Windows.Forms.TextBox iFileFilter;
     private System.Windows.Forms.TextBox iExt;
     private System.Windows.Forms.RadioButton iChanged;
     private System.Windows.Forms.RadioButton iCreated;
     private System.Windows.Forms.DateTimePicker iToDate;
     private System.Windows.Forms.DateTimePicker iFromDate;
     private System.Windows.Forms.Label label8;
     private System.Windows.Forms.Label label7;
     private System.Windows.Forms.CheckBox iFilterDirectories;
     private System.Windows.Forms.CheckBox iFilterFiles;
     private System.Windows.Forms.DateTimePicker iToTime;
     private System.Windows.Forms.DateTimePicker iFromTime;
     private System.Windows.Forms.ToolStripMenuItem M_File_Load;
     private System.Windows.Forms.ToolStripMenuItem M_File_Save;
     private System.Windows.Forms.ToolStripMenuItem M_File_SaveAs;
     private System.Windows.Forms.ColumnHeader cPosition;
     private System.Windows.Forms.CheckBox iRegex;
     private System.Windows.Forms.TabPage tExtended;
     private System.Windows.Forms.Label label10;
     private System.Windows.Forms.Label label9;
     private System.Windows.Forms.NumericUpDown iChunk;
     private System.Windows.Forms.ToolStripMenuItem M_Help;
     private System.Windows.Forms.ToolStripMenuItem M_Help_Info;
     private System.Windows.Forms.ContextMenuStrip LogMenu;
     private System.Windows.Forms.ToolStripMenuItem LogMenu_Copy;
     private System.Windows.Forms.CheckBox iPerformance;
     private System.Windows.Forms.CheckBox iUseIFilter;
     private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
     private System.Windows.Forms.ToolStripMenuItem PreviewMenu_Open;
     private System.Windows.Forms.CheckBox iOnlyIFilter;
     private System.Windows.Forms.ToolStripMenuItem PreviewMenu_Explorer;
     private System.Windows.Forms.CheckBox iFindWords;
     private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
     private System.Windows.Forms.ToolStripMenuItem M_File_SaveDefault;
     private System.Windows.Forms.ToolStripMenuItem M_File_Default;
     private System.Windows.Forms.ToolStripMenuItem hiddenToolStripMenuItem;
     private System.Windows.Forms.ToolStripMenuItem suchenToolStripMenuItem;
     private System.Windows.Forms.ToolStripMenuItem ersetzenToolStripMenuItem;
     private System.Windows.Forms.CheckBox iUseInternalViewer;
     private System.Windows.Forms.LinkLabel bDeleteLocation;
     private System.Windows.Forms.LinkLabel bChooseLocation;
     private System.Windows.Forms.TextBox iLocation;
     private System.Windows.Forms.Label label11;
     private System.Windows.Forms.RadioButton iMultiReplace;
     private System.Windows.Forms.RadioButton iSingleReplace;
     private System.Windows.Forms.TextBox iMultiReplacement;
     private System.Windows.Forms.Label label12;
     private System.Windows.Forms.TextBox iMultiQuery;
     private System.Windows.Forms.ListView lMultiReplace;
     private System.Windows.Forms.LinkLabel bDel;
     private System.Windows.Forms.LinkLabel bAdd;
     private System.Windows.Forms.ColumnHeader cQuery;
     private System.Windows.Forms.RadioButton iDisableExt;
     private System.Windows.Forms.RadioButton iEnableExt;
     private System.Windows.Forms.GroupBox groupBox3;
     private System.Windows.Forms.CheckedListBox lTypes;
     private System.Windows.Forms.GroupBox groupBox4;
     private System.Windows.Forms.RadioButton iDisableType;
     private System.Windows.Forms.RadioButton iEnableType;
     private System.Windows.Forms.CheckBox iNoExt;
     private System.Windows.Forms.CheckBox iLines;
     private System.Windows.Forms.RadioButton iAccess;
     private System.Windows.Forms.Label label5;
     private System.Windows.Forms.Label label4;
     private System.Windows.Forms.NumericUpDown iPreviewChars;
     private System.Windows.Forms.Label label13;
     private System.Windows.Forms.CheckBox iBeep;
     private System.Windows.Forms.LinkLabel bEditTypes;
     private System.Windows.Forms.CheckBox iImageMeta;
     private System.Windows.Forms.CheckBox iRXFileFilter;
     private System.Windows.Forms.TabPage tRegex;
     private System.Windows.Forms.CheckBox iRXCulture;
     private System.Windows.Forms.CheckBox iRXMultiline;
     private System.Windows.Forms.CheckBox iRXSwap;
     private System.Windows.Forms.CheckBox iRXSingleline;
     private System.Windows.Forms.TabPage tSize;
     private System.Windows.Forms.CheckBox iUseSizeTo;
     private System.Windows.Forms.CheckBox iUseSizeFrom;
     private System.Windows.Forms.ComboBox iSizeToMode;
     private System.Windows.Forms.ComboBox iSizeFromMode;
     private System.Windows.Forms.NumericUpDown iSizeTo;
     private System.Windows.Forms.NumericUpDown iSizeFrom;
     private System.Windows.Forms.CheckBox iSizeDirectories;
     private System.Windows.Forms.CheckBox iSizeFiles;
     private System.Windows.Forms.TabPage tAttrib;
     private System.Windows.Forms.CheckBox iAttrDirectories;
     private System.Windows.Forms.CheckBox iAttrFiles;
     private System.Windows.Forms.CheckBox iAttrSparse;
     private System.Windows.Forms.CheckBox iAttrLink;
     private System.Windows.Forms.CheckBox iAttrNotindexed;
     private System.Windows.Forms.CheckBox iAttrNormal;
     private System.Windows.Forms.CheckBox iAttrTemp;
     private System.Windows.Forms.CheckBox iAttrSystem;
     private System.Windows.Forms.CheckBox iAttrOffline;
     private System.Windows.Forms.CheckBox iAttrReadonly;
     private System.Windows.Forms.CheckBox iAttrHidden;
     private System.Windows.Forms.CheckBox iAttrEncrypted;
     private System.Windows.Forms.CheckBox iAttrCompressed;
     private System.Windows.Forms.CheckBox iAttrArchiv;
     private System.Windows.Forms.CheckBox iAttrEqual;
     private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
     
     /// <summary>
     /// Settings and results of the current run. bSearch_Click replaces it with a new instance each
     /// time, and SetAction and bReplace_Click work on the Matches left in it.
     /// </summary>
     private Matching _Matching=new Matching();
     /// <summary>
     /// True until GUI_Load finishes. Together with the /Q switch, it suppresses the message boxes
     /// of a run started from the command line.
     /// </summary>
     private Boolean _Loading=true;
     /// <summary>
     /// Maps each label shown in lTypes to the space-separated extension list from the types file.
     /// LoadTypes fills it, and bSearch_Click reads it when building the extension filters.
     /// </summary>
     private IniFile _FileTypes=new IniFile();
     /// <summary>
     /// Dotted, lower-case extensions of kind 3 from the types file. PreviewMenu_Open_Click never
     /// opens files with these extensions in the internal viewer.
     /// </summary>
     private List<String> _Executables=new List<string>();
     /// <summary>
     /// Builds the form, hides the regex tab until iRegex is ticked, asks Matching to look up the
     /// available IFilters, loads the file types, and restores the autocomplete history before
     /// binding it to the text boxes.
     /// </summary>
     public GUI()
       {
       //
       // Required for Windows Form Designer support
       //
       InitializeComponent();

       //
       // Close regex tab
       //
       ParameterTabs.TabPages.Remove(tRegex);
       //
       // Search available IFilters
       //
       Matching.SearchIFilters();
       //
       // Load available file types
       //
       LoadTypes();
       //
       // Preload historic replace values
       //
       if(File.Exists("FileReplace.auto"))
         {
         // FileReplace.auto holds numbered keys Query0 to Query99 and Replace0 to Replace99, each
         // a Base64 string of Encoding.Default bytes, as written by GUI_FormClosing.
         IniFile File=new IniFile("FileReplace.auto",false);
         if(File.Load())
           {
           try
             {
             // Reading stops at the first empty value, so a gap in the numbering hides all later
             // entries, and at most 100 are read. An exception while decoding leaves the remaining
             // entries unread and shows the error; entries read before it stay in the history.
             for(Int32 i=0;i<100;i++)
               {
               if(File["Query"+i.ToString()]=="")
                 {
                 break;
                 }
               _AutoQuery.Add(Encoding.Default.GetString(Convert.FromBase64String(File["Query"+i.ToString()])));
               }
             for(Int32 i=0;i<100;i++)
               {
               if(File["Replace"+i.ToString()]=="")
                 {
                 break;
                 }
               _AutoReplace.Add(Encoding.Default.GetString(Convert.FromBase64String(File["Replace"+i.ToString()])));
               }
             }
           catch(Exception ex)
             {
             MessageBox.Show(ex.Message,"Fehler beim Laden der Autocomplete-Quelle",MessageBoxButtons.OK,MessageBoxIcon.Error);
             }
           }
         }
       //
       // Use autocomplete
       //
       this.iReplacement.AutoCompleteCustomSource=_AutoReplace;
       // Both replacement boxes share _AutoReplace, so a value used in either mode is suggested in
       // both. The multi-line iQuery box gets no autocomplete source.
       this.iMultiQuery.AutoCompleteCustomSource=_AutoQuery;
       this.iMultiReplacement.AutoCompleteCustomSource=_AutoReplace;
       //
       // Select sizemode
       //
       this.iSizeFromMode.SelectedIndex=0;
       // Index 0 is the first unit (Byte) in both size-unit lists. Setting it fires
       // SelectedIndexChanged, which runs NewSearch before the form is shown.
       this.iSizeToMode.SelectedIndex=0;
       }
     /// <summary>
     /// The IniFile last loaded or saved. It is set to null after the defaults from FileReplace.ini
     /// are applied, which makes M_File_Save ask for a file name.
     /// </summary>
     private IniFile _Parameter=new IniFile();
     /// <summary>
     /// Start time of the current search or replace. While it is still MinValue, DidLongTime is
     /// true.
     /// </summary>
     private DateTime _Begin=DateTime.MinValue;

     /// <summary>
     /// Decides whether a beep is due after a run: it is true when more than 10 seconds have passed
     /// since _Begin. Example: a run started 12.5 s ago gives true; one started 9 s ago gives
     /// false.
     /// </summary>
     public bool DidLongTime
       {
       get
         {
         return (DateTime.Now-_Begin).TotalSeconds>10;
         }
       }

     private void M_File_Exit_Click(object sender,EventArgs e)
       {
       this.Close();
       }

     /// <summary>
     /// Closing
     /// </summary>
     /// <param name="sender"></param>
     /// <param name="e"></param>
     private void GUI_FormClosing(object sender,FormClosingEventArgs e)
       {
       //
       // Write autocomplete file
       //
       IniFile File=new IniFile();
       // Only the first 100 history entries are written, in insertion order, so entries beyond the
       // hundredth are not kept. Keys are numbered without gaps, which is the QueryN/ReplaceN
       // scheme the constructor reads back.
       for(Int32 i=0;i<100;i++)
         {
         if(i==_AutoQuery.Count) {break;}
         File["Query"+i.ToString()]=Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(_AutoQuery[i]));
         }
       for(Int32 i=0;i<100;i++)
         {
         if(i==_AutoReplace.Count) {break;}
         File["Replace"+i.ToString()]=Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(_AutoReplace[i]));
         }
       // The relative file name resolves against the current working directory, as do
       // FileReplace.ini and FileReplace.types.
       File.Save("FileReplace.auto");
       }

     /// <summary>
     /// This handler and the many like it below only call NewSearch, so a change to a search option
     /// drops the preview and log that were computed with the old settings.
     /// </summary>
     private void iCasing_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iAttrEqual_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iAttrFiles_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iAttrDirectories_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iAttrArchiv_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeFiles_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeDirectories_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iUseSizeFrom_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iUseSizeTo_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeFrom_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeTo_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeFromMode_SelectedIndexChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iSizeToMode_SelectedIndexChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRXCulture_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRXSwap_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRXSingleline_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRXMultiline_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRXFileFilter_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iImageMeta_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     /// <summary>
     /// Both radio buttons of the pair raise CheckedChanged when the choice flips. Acting only when
     /// this one became checked keeps the work from running twice. Single mode enables the query
     /// and replacement boxes and locks the multi-replace list with its add and delete links.
     /// </summary>
     private void iSingleReplace_CheckedChanged(object sender,EventArgs e)
       {
       if(iSingleReplace.Checked)
         {
         this.iMultiQuery.Enabled=false;
         this.lMultiReplace.Enabled=false;
         this.iMultiReplacement.Enabled=false;
         this.bAdd.Enabled=false;
         this.bDel.Enabled=false;
         this.iQuery.Enabled=true;
         this.iReplacement.Enabled=true;
         NewSearch();
         }
       }

     private void iLines_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     /// <summary>
     /// Mirror of iSingleReplace_CheckedChanged. Delete is enabled only if list rows are already
     /// selected, and bAdd is recomputed by SetButtons through NewSearch, which enables it only
     /// when iMultiQuery has text.
     /// </summary>
     private void iMultiReplace_CheckedChanged(object sender,EventArgs e)
       {
       if(iMultiReplace.Checked)
         {
         this.iMultiQuery.Enabled=true;
         this.lMultiReplace.Enabled=true;
         this.iMultiReplacement.Enabled=true;
         this.bAdd.Enabled=true;
         this.bDel.Enabled=(lMultiReplace.SelectedItems.Count>0);
         this.iQuery.Enabled=false;
         this.iReplacement.Enabled=false;
         NewSearch();
         }
       }

     /// <summary>
     /// Selection controls the Delete link. The list rows are the query pairs of a multi-replace
     /// run, so a change also clears old results.
     /// </summary>
     private void lMultiReplace_SelectedIndexChanged(object sender,EventArgs e)
       {
       bDel.Enabled=lMultiReplace.SelectedItems.Count>0;
       NewSearch();
       }

     private void iMultiQuery_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iMultiReplacement_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iEnableExt_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iDisableExt_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iEnableType_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iDisableType_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iNoExt_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void lTypes_SelectedIndexChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     /// <summary>
     /// iLocation is read-only in the designer settings, so its text changes only through the
     /// choose link, the delete link, a parameter file or /Location. An empty location is allowed;
     /// bSearch_Click then asks for a folder.
     /// </summary>
     private void iLocation_TextChanged(object sender,EventArgs e)
       {
       this.bDeleteLocation.Enabled=(iLocation.Text!="");
       NewSearch();
       }

     private void iFindWords_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     /// <summary>
     /// IFilter reading is search-only, because SetButtons keeps Replace disabled while it is on;
     /// turning it on therefore forces preview on. Turning it off also clears and locks
     /// iOnlyIFilter, which depends on it. Setting iPreview here raises iPreview_CheckedChanged,
     /// which acts only when preview goes off, so the two handlers do not loop.
     /// </summary>
     private void iUseIFilter_CheckedChanged(object sender,EventArgs e)
       {
       if(iUseIFilter.Checked)
         {
         this.iOnlyIFilter.Enabled=true;
         if(!iPreview.Checked)
           {
           iPreview.Checked=true;
           MessageBox.Show("Die Vorschau wurde aktiviert.","Ersetzen nicht mehr möglich",MessageBoxButtons.OK,MessageBoxIcon.Information);
           }
         }
       else
         {
         this.iOnlyIFilter.Checked=false;
         this.iOnlyIFilter.Enabled=false;
         }
       NewSearch();
       }

     private void iOnlyIFilter_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iRecurse_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iExclude_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iExt_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iDisableExt_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iFileFilter_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iFilterFiles_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iFilterDirectories_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iCreated_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iChanged_CheckedChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iFromDate_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iToDate_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iFromTime_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iToTime_ValueChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     private void iQuery_TextChanged(object sender,EventArgs e)
       {
       NewSearch();
       }

     /// <summary>
     /// Counterpart of iUseIFilter_CheckedChanged: turning preview off while IFilter is on turns
     /// IFilter off. It calls SetButtons rather than NewSearch, so an existing preview list
     /// survives this change.
     /// </summary>
     private void iPreview_CheckedChanged(object sender,EventArgs e)
       {
       //
       // Disable IFilter
       //
       if(!iPreview.Checked && iUseIFilter.Checked)
         {
         this.iUseIFilter.Checked=false;
         MessageBox.Show("Lesen mit externen Anwendungen wurde deaktiviert.","Ersetzen nur in Text-Dateien",MessageBoxButtons.OK,MessageBoxIcon.Information);
         }
       SetButtons();
       }

     /// <summary>
     /// The regex tab is present only while iRegex is ticked. Add appends it as the last page, and
     /// the constructor removes it at start.
     /// </summary>
     private void iRegex_CheckedChanged(object sender,EventArgs e)
       {
       if(iRegex.Checked)
         {ParameterTabs.TabPages.Add(tRegex);}
       else
         {
         ParameterTabs.TabPages.Remove(tRegex);
         }
       NewSearch();
       }

     /// <summary>
     /// Recomputes enabled states from the current controls, after each change through NewSearch
     /// and at each start and end of a run. Search needs queries, no run in progress, and preview
     /// or IFilter on. Replace needs queries, no run in progress, IFilter off, and either preview
     /// off or a non-empty preview list.
     /// </summary>
     private void SetButtons()
       {
       bSearch.Enabled=(
         (
         (
         (iSingleReplace.Checked && iQuery.Text!="") ||
         (iMultiReplace.Checked && lMultiReplace.Items.Count>0)
         )
         && !_Working
         )
         && (iPreview.Checked || iUseIFilter.Checked)
         );
       if(bSearch.Enabled)
         {
         this.AcceptButton=bSearch;
         }
       bReplace.Enabled=(
         (
         (
         (iSingleReplace.Checked && iQuery.Text!="") ||
         (iMultiReplace.Checked && lMultiReplace.Items.Count>0)
         )
         &&
         (!_Working)
         ) 
         && (lPreview.Items.Count>0 || !iPreview.Checked)
         && !iUseIFilter.Checked);
       // AcceptButton is set in order, so when both buttons are enabled, Enter triggers Replace. A
       // button that is disabled does not reset an AcceptButton assigned earlier.
       if(bReplace.Enabled)
         {
         this.AcceptButton=bReplace;
         }
       // A multi-replace pair needs a query; its replacement may be empty.
       bAdd.Enabled=(iMultiReplace.Checked && iMultiQuery.Text!="");
       Boolean r;
       r=(iFilterFiles.Checked || iFilterDirectories.Checked);
       iAccess.Enabled=iCreated.Enabled=iChanged.Enabled=r;
       iFromDate.Enabled=r;
       iToDate.Enabled=r;
       // iFromDate.Checked is the picker's own check box (ShowCheckBox is on). A time picker is
       // usable only when its date bound is enabled and ticked. Example: file filtering on, From
       // date ticked and To date unticked enables iFromTime and leaves iToTime disabled.
       iFromTime.Enabled=(iFromDate.Enabled && iFromDate.Checked);
       iToTime.Enabled=(iToDate.Enabled && iToDate.Checked);
       //
       r=(iSizeFiles.Checked || iSizeDirectories.Checked);
       // Size bounds apply only when files or directories are chosen for size filtering. Each
       // value and unit list is enabled only when its From or To box is ticked.
       iUseSizeFrom.Enabled=r;
       iUseSizeTo.Enabled=r;
       iSizeFrom.Enabled=(r && iUseSizeFrom.Checked);
       iSizeTo.Enabled=(r && iUseSizeTo.Checked);
       iSizeFromMode.Enabled=(r && iUseSizeFrom.Checked);
       iSizeToMode.Enabled=(r && iUseSizeTo.Checked);
       //
       r=(iAttrFiles.Checked || iAttrDirectories.Checked);
       // The attribute boxes follow the same rule: they are usable only while the attribute filter
       // targets files or directories.
       iAttrEqual.Enabled=r;
       iAttrArchiv.Enabled=r;
       iAttrCompressed.Enabled=r;
       iAttrEncrypted.Enabled=r;
       iAttrHidden.Enabled=r;
       iAttrReadonly.Enabled=r;
       iAttrOffline.Enabled=r;
       iAttrSystem.Enabled=r;
       iAttrTemp.Enabled=r;
       iAttrNormal.Enabled=r;
       iAttrNotindexed.Enabled=r;
       iAttrLink.Enabled=r;
       iAttrSparse.Enabled=r;
       //
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Clears both result lists so nothing computed under other settings stays visible, then
     /// refreshes the buttons. With preview on, an empty preview list disables Replace, so the user
     /// must search again after a change. Lists that are already empty are not touched.
     /// </summary>
     private void NewSearch()
       {
       if(lLog.Items.Count>0)
         {
         lLog.SuspendLayout();
         lLog.Items.Clear();
         lLog.ResumeLayout(true);
         }
       if(lPreview.Items.Count>0)
         {
         lPreview.SuspendLayout();
         lPreview.Items.Clear();
         lPreview.ResumeLayout(true);
         }
       SetButtons();
       }

     /// <summary>
     /// True from the start of a search or replace until it ends, and SetButtons disables both
     /// buttons while it is set. bSearch_Click leaves it true when it finishes without preview;
     /// that is how bReplace_Click tells a completed search from one that stopped early.
     /// </summary>
     private bool _Working=false;
     /// <summary>
     /// Autocomplete history, extended as runs start and written to FileReplace.auto when the form
     /// closes.
     /// </summary>
     private AutoCompleteStringCollection _AutoQuery=new AutoCompleteStringCollection();
     private AutoCompleteStringCollection _AutoReplace=new AutoCompleteStringCollection();
     /// <summary>
     /// Progress window of the running operation, or null when none is shown; Performance mode does
     /// not create one. bSearch_Click without preview leaves it open for bReplace_Click to reuse.
     /// </summary>
     private Status _StatusDialog;
     /// <summary>
     /// Runs a search: it picks the location, copies every option into a new Matching, checks the
     /// attribute, query and time settings, calls Search, and with preview on fills lPreview with
     /// one row per hit. Each early exit after the run starts clears _Working and calls SetButtons,
     /// and the finally block runs on every path.
     /// </summary>
     private void bSearch_Click(object sender,EventArgs e)
       {
       try
         {
         String l;
         // With no location set, the user is asked for a folder on each run. The choice is not
         // written back to iLocation, and cancelling returns before any state changes.
         if(iLocation.Text=="")
           {
           using(FolderBrowserDialog f=new FolderBrowserDialog())
             {
             f.Description="Verzeichnis wählen";
             f.ShowNewFolderButton=true;
             if(f.ShowDialog()==DialogResult.Cancel)
               {
               return;
               }
             l=f.SelectedPath;
             }
           }
         else
           {
           l=this.iLocation.Text;
           }
         //
         _Begin=DateTime.Now;
         //
         // Reset
         //
         _Matching=new Matching();
         // A new Matching drops the previous run's matches, log and cancel flag. The chosen
         // location is its only root entry.
         _Matching.Files.Add(l);
         // _Working and SetButtons lock both buttons before the long work begins.
         _Working=true;
         SetButtons();
         //
         // General
         //
         _Matching.IgnoreCasing=iCasing.Checked;
         _Matching.RecurseDirectories=iRecurse.Checked;
         _Matching.Replacer=iReplacement.Text;
         // Only a non-empty replacement that is not already in the history is added, so the
         // history holds no duplicates.
         if(iReplacement.Text!="" && !_AutoReplace.Contains(iReplacement.Text))
           {
           _AutoReplace.Add(iReplacement.Text);
           }
         _Matching.IsRegex=iRegex.Checked;
         _Matching.Performance=iPerformance.Checked;
         _Matching.UseIFilter=iUseIFilter.Checked;
         _Matching.OnlyIFilter=iOnlyIFilter.Checked;
         _Matching.FindWords=iFindWords.Checked;
         _Matching.ReadImageMeta=iImageMeta.Checked;
         _Matching.NoExt=this.iNoExt.Checked;
         _Matching.RXFileFilter=this.iRXFileFilter.Checked;
         _Matching.Lines=this.iLines.Checked;
         _Matching.RXCulture=this.iRXCulture.Checked;
         _Matching.RXSwap=this.iRXSwap.Checked;
         _Matching.RXMultiline=this.iRXMultiline.Checked;
         _Matching.RXSingleline=this.iRXSingleline.Checked;
         //
         // Sizes
         //
         _Matching.SizeFiles=this.iSizeFiles.Checked;
         _Matching.SizeDirectories=this.iSizeDirectories.Checked;
         _Matching.UseSizeFrom=this.iUseSizeFrom.Checked;
         _Matching.UseSizeTo=this.iUseSizeTo.Checked;
         // The size spinners allow up to 100,000,000, which fits in Int32. The unit is passed as
         // the combo index (Byte, KiloByte, MegaByte, GigaByte in designer order) cast directly to
         // Enums.SizeMode.
         _Matching.SizeFrom=(Int32)this.iSizeFrom.Value;
         _Matching.SizeTo=(Int32)this.iSizeTo.Value;
         _Matching.SizeFromMode=(Enums.SizeMode)iSizeFromMode.SelectedIndex;
         _Matching.SizeToMode=(Enums.SizeMode)iSizeToMode.SelectedIndex;
         //
         // Attributes
         //
         _Matching.AttrFiles=this.iAttrFiles.Checked;
         _Matching.AttrDirectories=this.iAttrDirectories.Checked;
         // The attribute set is built only when the attribute filter is in use.
         if(_Matching.AttrDirectories ||_Matching.AttrFiles)
           {
           _Matching.AttrEqual=this.iAttrEqual.Checked;
           List<FileAttributes> T=new List<FileAttributes>();
           if(iAttrArchiv.Checked) {T.Add(FileAttributes.Archive);}
           if(iAttrCompressed.Checked) {T.Add(FileAttributes.Compressed);}
           if(iAttrEncrypted.Checked) {T.Add(FileAttributes.Encrypted);}
           if(iAttrHidden.Checked) {T.Add(FileAttributes.Hidden);}
           if(iAttrReadonly.Checked) {T.Add(FileAttributes.ReadOnly);}
           if(iAttrOffline.Checked) {T.Add(FileAttributes.Offline);}
           if(iAttrSystem.Checked) {T.Add(FileAttributes.System);}
           if(iAttrTemp.Checked) {T.Add(FileAttributes.Temporary);}
           if(iAttrNotindexed.Checked) {T.Add(FileAttributes.NotContentIndexed);}
           if(iAttrNormal.Checked) {T.Add(FileAttributes.Normal);}
     if(iAttrLink.Checked) {T.Add(FileAttributes.ReparsePoint);}
           if(iAttrSparse.Checked) {T.Add(FileAttributes.SparseFile);}
           // The checked attributes are OR-ed into one flags value. Example: Hidden and ReadOnly
           // ticked gives Hidden | ReadOnly. With the filter on but nothing ticked, the run is
           // refused and the attribute tab is brought to the front.
           if(T.Count>0)
             {
             FileAttributes A=T[0];
             for(Int32 i=1;i<T.Count;i++)
               {
               A|=T[i];
               }
             _Matching.FileAttr=A;
             }
           else
             {
             // TabPages is indexed here by the page's Name.
             ParameterTabs.SelectedTab=ParameterTabs.TabPages["tAttrib"];
             MessageBox.Show("Wählen Sie mindestens ein Attribut aus, nach dem gefiltert werden soll.","Fehler in den Suchparametern",MessageBoxButtons.OK,MessageBoxIcon.Error);
             _Working=false;
             SetButtons();
             return;
             }
           }
         //
         NewSearch();
         // NewSearch clears the lists of the previous run before new rows come in, and the preview
         // tab is brought to the front.
         Tabs.SelectedIndex=0;
         //
         // Querys
         //
         if(iSingleReplace.Checked)
           {
           // Each line of the query box is one search term: carriage returns are stripped, and
           // empty lines and repeats are skipped. Example: the lines foo, bar, foo and an empty
           // line yield the two queries foo and bar, and both go into the history.
           foreach(String Line in iQuery.Text.Split("\n".ToCharArray()))
             {
             String s=Line.Replace("\r","");
             if(s!="" && !_Matching.Querys.Contains(s))
               {
               if(!_AutoQuery.Contains(s))
                 {
                 _AutoQuery.Add(s);
                 }
               _Matching.Querys.Add(s);
               }
             }
           if(_Matching.Querys.Count<1)
             {
             // The error box appears unless this run was started during loading with /Q. Either
             // way the run stops with _Working cleared.
             if(!_Loading || !Program.Args.Contains("/Q"))
               {
               ParameterTabs.SelectedTab=ParameterTabs.TabPages["tSearch"];
               MessageBox.Show("Es wurden keine gültigen Suchbegriffe eingegeben.","Fehler in den Suchparametern",MessageBoxButtons.OK,MessageBoxIcon.Error);
               }
             _Working=false;
             SetButtons();
             return;
             }
           }
         else
           {
           // Each row's Name holds the Base64 query and the Base64 replacement separated by one
           // space. Base64 never contains a space, so splitting at the first space recovers both.
           // Querys and Replacers are filled in step, so index i of one pairs with index i of the
           // other, and repeated queries are not filtered here.
           foreach(ListViewItem Item in lMultiReplace.Items)
             {
             String[] a=Item.Name.Split(" ".ToCharArray(),2);
             a[0]=Encoding.Default.GetString(Convert.FromBase64String(a[0]));
             a[1]=Encoding.Default.GetString(Convert.FromBase64String(a[1]));
             _Matching.Querys.Add(a[0]);
             _Matching.Replacers.Add(a[1]);
             if(!_AutoQuery.Contains(a[0]))
               {
               _AutoQuery.Add(a[0]);
               }
             if(a[1]!="" && !_AutoReplace.Contains(a[1]))
               {
               _AutoReplace.Add(a[1]);
               }
             }
           }
         //
         // Excludes
         //
         foreach(String Line in iExclude.Text.Split("\n".ToCharArray()))
           {
           // Exclusion terms follow the same line rules as queries. A term equal to one of the
           // queries, or already listed, is skipped.
           String s=Line.Replace("\r","");
           if(s!="" && !_Matching.Querys.Contains(s) && !_Matching.Excludes.Contains(s))
             {
             _Matching.Excludes.Add(s);
             }
           }
         //
         // Extensions
         //
         foreach(String Line in iExt.Text.Split("\n".ToCharArray()))
           {
           // Extensions are trimmed and lower-cased. The radio pair decides whether each one goes
           // to ActiveExt or DisableExt, and neither list gets an entry twice.
           String s=Line.Trim().Replace("\r","").ToLower();
           if(s!="")
             {
             if(
                (iEnableExt.Checked && !_Matching.ActiveExt.Contains(s))
                ||
                (this.iDisableExt.Checked && !_Matching.DisableExt.Contains(s))
                )
               {
               if(iEnableExt.Checked)
                 {
                 _Matching.ActiveExt.Add(s);
                 }
               else
                 {
                 _Matching.DisableExt.Add(s);
                 }
               }
             }
           }
         //
         // File types
         //
         foreach(Object Item in lTypes.CheckedItems)
           {
           // The checked label is looked up in _FileTypes, and its extension list is split on
           // single spaces as LoadTypes stored it. The same enable/disable radio choice adds each
           // extension once to ActiveExt or DisableExt.
           String[] a=_FileTypes[(String)Item].Split(" ".ToCharArray());
           if(iEnableType.Checked)
             {
             foreach(String x in a)
               {
               if(!_Matching.ActiveExt.Contains(x))
                 {
                 _Matching.ActiveExt.Add(x);
                 }
               }
             }
           else
             {
             foreach(String x in a)
               {
               if(!_Matching.DisableExt.Contains(x))
                 {
                 _Matching.DisableExt.Add(x);
                 }
               }
             }
           }
         //
         // File/Directory filter
         //
         _Matching.FileFilter=this.iFileFilter.Text;
         // The non-short-circuit | assigns both flags, whichever of them is true.
         if((_Matching.FilterFiles=this.iFilterFiles.Checked) | (_Matching.FilterDirectories=this.iFilterDirectories.Checked))
           {
           // When neither Created nor Changed is selected, the access time is used, which is what
           // the third radio button, iAccess, selects.
           if(iCreated.Checked)
             {
             _Matching.TimeFilter=Enums.TimeFilterAction.Created;
             }
           else if(iChanged.Checked)
             {
             _Matching.TimeFilter=Enums.TimeFilterAction.Changed;
             }
           else
             {
             _Matching.TimeFilter=Enums.TimeFilterAction.Accessed;
             }
           // Each bound is used only if its date box is ticked, and its time only if the time box
           // is ticked as well. An unticked bound leaves its Use flag false.
           if(_Matching.UseFromDate=iFromDate.Checked)
             {
             _Matching.FromDate=iFromDate.Value;
             if(_Matching.UseFromTime=iFromTime.Checked)
               {
               _Matching.FromTime=iFromTime.Value;
               }
             }
           if(_Matching.UseToDate=iToDate.Checked)
             {
             _Matching.ToDate=iToDate.Value;
             if(_Matching.UseToTime=iToTime.Checked)
               {
               _Matching.ToTime=iToTime.Value;
               }
             }
           // FilterFrom and FilterTo are read from Matching after the values above are set. A
           // start later than the end stops the run; the message is suppressed only for a /Q run
           // during loading.
           if(_Matching.FilterFrom>_Matching.FilterTo)
             {
             if(!_Loading || !Program.Args.Contains("/Q"))
               {
               MessageBox.Show("Der Zeitraum ist ungültig.","Fehler in den Suchparametern",MessageBoxButtons.OK,MessageBoxIcon.Error);
               }
             _Working=false;
             SetButtons();
             return;
             }
           }
         //
         // Matching
         //
         if(!iPerformance.Checked)
           {
           // Outside Performance mode, the main form hides behind a Status window whose cancel
           // event sets Matching.Canceled. /NoStatus keeps that window unshown but still creates
           // it, so the code below that updates it keeps working.
           _StatusDialog=new Status();
           _Matching.StatusDialog=_StatusDialog;
           _StatusDialog.OnCanceled+=new OnCanceledDelegate(_StatusDialog_OnCanceled);
           this.Hide();
           _StatusDialog.StatusText.Text="Suche läuft...";
           if(!Program.Args.Contains("/NoStatus"))
             {
             _StatusDialog.Show();
             }
           }
         // A false result without cancellation is treated as an error: the log is shown, the
         // Status window closed and the main form shown again. A cancelled run goes on to the
         // checks below.
         if(!_Matching.Search())
           {
           if(!_Matching.Canceled)
             {
             ShowLog();
             if(!iPerformance.Checked)
               {
               _StatusDialog.CloseWin=true;
               _StatusDialog.Close();
               _StatusDialog=null;
               this.Show();
               }
             if(!_Loading || !Program.Args.Contains("/Q"))
               {
               // Two beeps mark failure or cancellation after a long run; a successful run beeps
               // once.
               if(iBeep.Checked && DidLongTime)
                 {
                 Console.Beep();
                 Console.Beep();
                 }
               MessageBox.Show("Der Suchvorgang wurde wegen einem Fehler abgebrochen.","Abbruch wegen Fehler",MessageBoxButtons.OK,MessageBoxIcon.Information);
               }
             _Working=false;
             SetButtons();
             return;
             }
           }
         // No hits ends the run here, with a message that tells a cancellation apart from an empty
         // result. The log is still shown.
         if(_Matching.Matches.Count<1)
           {
           ShowLog();
           if(!iPerformance.Checked)
             {
             _StatusDialog.CloseWin=true;
             _StatusDialog.Close();
             _StatusDialog=null;
             this.Show();
             }
           if(!_Loading || !Program.Args.Contains("/Q"))
             {
             if(_Matching.Canceled)
               {
               MessageBox.Show("Der Suchvorgang wurde abgebrochen.","Abbruch durch Benutzer",MessageBoxButtons.OK,MessageBoxIcon.Information);
               }
             else
               {
               if(iBeep.Checked && DidLongTime)
                 {
                 Console.Beep();
                 Console.Beep();
                 }
               MessageBox.Show("Es wurden keine Übereinstimmungen gefunden.","Suchbegriff(e) nicht gefunden",MessageBoxButtons.OK,MessageBoxIcon.Information);
               }
             }
           _Working=false;
           SetButtons();
           return;
           }
         // Without preview the run ends here with _Working still true and the Status window still
         // open. This path is reached only from bReplace_Click (the Search button is disabled
         // while preview and IFilter are both off), which then goes on to replace.
         if(!iPreview.Checked)
           {
           //
           // Schnellaktion fertig
           //
           return;
           }
         //
         // Redaktion einrichten
         //
         CodeDomProvider Provider=CodeDomProvider.CreateProvider("C#");
         // Cancel is disabled while the results are turned into list rows.
         if(!iPerformance.Checked)
           {
           _StatusDialog.bCancel.Enabled=false;
           _StatusDialog.StatusText.Text="Suchergebnis aufbereiten...";
           Application.DoEvents();
           }
         //
         // Vorschau anzeigen
         //
         lPreview.SuspendLayout();
         // One row is added for each hit string of each line of each matched file. A single C#
         // CodeDomProvider, created above, is reused for every row, and Application.DoEvents keeps
         // the Status window painting.
         for(Int32 mi=0;mi<_Matching.Matches.Count;mi++)
           {
           MatchFile MatchFile=_Matching.Matches[mi];
           if(!iPerformance.Checked)
             {
             _StatusDialog.Current=MatchFile.FileName;
             // Progress in percent is mi divided by one hundredth of the file count. Example: file
             // 50 of 200 gives 50 / 2 = 25.
             _StatusDialog.Progress.Value=(Int32)Math.Round(mi/((Decimal)_Matching.Matches.Count/100));
             Application.DoEvents();
             }
           foreach(MatchLine MatchLine in MatchFile.Lines)
             {
             foreach(MatchString MatchString in MatchLine.Strings)
               {
               ListViewItem Item=new ListViewItem();
               // The row Name records the file, line and string indices into _Matching.Matches,
               // separated by commas, for example 3,0,2. SetAction parses it back, so the mapping
               // holds even though lPreview sorts its rows.
               Item.Name=_Matching.Matches.IndexOf(MatchFile).ToString()+","+MatchFile.Lines.IndexOf(MatchLine).ToString()+","+MatchLine.Strings.IndexOf(MatchString).ToString();
               Item.Text=MatchFile.FileName;
               Item.ToolTipText=MatchFile.FileName;
               // When the text came through an IFilter, line and position are unknown, so both
               // columns show a question mark.
               if(!MatchFile.IFilterUsed)
                 {
                 Item.SubItems.Add(MatchLine.Line.ToString());
                 Item.SubItems.Add(MatchString.Position.ToString());
                 }
               else
                 {
                 Item.SubItems.Add("?");
                 Item.SubItems.Add("?");
                 }
               // Example: Position 50, 30 preview chars and a 5-character query give startpos 20.
               // endpos is a length, not an index: 30 + 5 + 30 = 65, so the window covers characters
               // 20 to 84.
               Int32 startpos=MatchString.Position-(Int32)iPreviewChars.Value;
               // Clamping at the start of a line: Position 10 with 30 preview characters gives
               // startpos 0. A 5-character query (length looked up by the hit's query index) then
               // gives endpos 10 + 5 + 30 = 45. On a 40-character line endpos is cut to 40 - 0 =
               // 40, so the window stops at the end of the line.
               if(startpos<0)
                 {
                 startpos=0;
                 }
               Int32 endpos=MatchString.Position-startpos+_Matching.Querys[MatchString.Query].Length+(Int32)iPreviewChars.Value;
               if(startpos+endpos>MatchLine.String.Length)
                 {
                 endpos=MatchLine.String.Length-startpos;
                 }
               //
               // Sonderzeichen als C#-Literal maskiert darstellen
               //
               using(StringWriter SW=new StringWriter())
                 {
                 // The C# code generator turns the excerpt into a quoted string literal, so line
                 // breaks, tabs and other control characters appear as escape sequences and do not
                 // break the row.
                 Provider.GenerateCodeFromExpression(new CodePrimitiveExpression(MatchLine.String.Substring(startpos,endpos)),SW,new CodeGeneratorOptions());
                 String M=SW.ToString();
                 // Substring removes the literal's surrounding quotes. A leading ellipsis marks
                 // text cut before the window, and a trailing one marks text cut after it; there
                 // is none when the window reaches the end of the line.
                 Item.SubItems.Add((startpos>0?"...":"")+M.Substring(1,M.Length-2)+((startpos+endpos==MatchLine.String.Length)?"":"..."));
                 }
               // The Action column is the last sub-item; SetAction updates it by that position.
               Item.SubItems.Add(MatchString.Action.ToString());

               lPreview.Items.Add(
                 Item
                 );
               if(!iPerformance.Checked)
                 {
                 Application.DoEvents();
                 }
               }
             }
           }
         lPreview.ResumeLayout(true);
         // The log tab is filled only when Matching logged something; otherwise the preview tab
         // stays in front.
         if(_Matching.Log.Count>0)
           {
           ShowLog();
           }
         if(!iPerformance.Checked)
           {
           _StatusDialog.CloseWin=true;
           _StatusDialog.Close();
           _StatusDialog=null;
           this.Show();
           }
         // The summary uses CountMatches. After a cancel it reports the hits found up to that
         // point, which are already in the list.
         if(!_Loading || !Program.Args.Contains("/Q"))
           {
           if(_Matching.Canceled)
             {
             if(iBeep.Checked && DidLongTime)
               {
               Console.Beep();
               Console.Beep();
               }
             MessageBox.Show("Der Suchvorgang wurde abgebrochen. Es wurden "+_Matching.CountMatches.ToString()+" Übereinstimmungen gefunden.","Abbruch durch Benutzer",MessageBoxButtons.OK,MessageBoxIcon.Information);
             }
           else
             {
             if(iBeep.Checked && DidLongTime)
               {
               Console.Beep();
               }
             MessageBox.Show("Es wurden "+_Matching.CountMatches.ToString()+" Übereinstimmungen gefunden.","Suche erfolgreich",MessageBoxButtons.OK,MessageBoxIcon.Information);
             }
           }
         // Clearing _Working once lPreview has rows lets SetButtons enable Replace.
         _Working=false;
         SetButtons();
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     /// <summary>
     /// Carries out the replacements held in _Matching. With preview on, it uses the hits already
     /// listed and their Replace or Skip marks; with preview off, it first runs bSearch_Click
     /// itself.
     /// </summary>
     private void bReplace_Click(object sender,EventArgs e)
       {
       try
         {
         if(!this.iPreview.Checked)
           {
           // Without preview, Replace runs the search first. _Working cleared then means the
           // search failed, found nothing, or the folder choice was cancelled.
           bSearch_Click(null,null);
           if(!_Working)
             {
             return;
             }
           }
         //
         // Start
         //
         if(_StatusDialog==null)
           {
           // A new Status window and start time are set up only when no window is open. After a
           // search without preview, the search's window and _Begin are kept, so the beep timing
           // covers search and replace together.
           _Begin=DateTime.Now;
           if(!iPerformance.Checked)
             {
             _StatusDialog=new Status();
             _StatusDialog.OnCanceled+=new OnCanceledDelegate(_StatusDialog_OnCanceled);
             _Matching.StatusDialog=_StatusDialog;
             this.Hide();
             }
           _Working=true;
           SetButtons();
           }
         //
         if(!iPerformance.Checked)
           {
           _StatusDialog.StatusText.Text="Ersetzen...";
           if(!Program.Args.Contains("/NoStatus"))
             {
             _StatusDialog.Show();
             }
           }
         // The replacement as it stands now, also when it was changed after the preview.
         _Matching.Replacer=iReplacement.Text;
         // Only a cancelled run takes the early exit here. Any other false result goes on to the
         // common completion below, which shows the log and Matching.Replaced.
         if(!_Matching.Replace())
           {
           if(_Matching.Canceled)
             {
             //
             // Process aborted by user
             //
             ShowLog();
             if(!iPerformance.Checked)
               {
               _StatusDialog.CloseWin=true;
               _StatusDialog.Close();
               _StatusDialog=null;
               this.Show();
               }
             if(!_Loading || !Program.Args.Contains("/Q"))
               {
               MessageBox.Show("Der Vorgang wurde abgebrochen.","Abbruch",MessageBoxButtons.OK,MessageBoxIcon.Information);
               }
             _Working=false;
             SetButtons();
             return;
             }
           }
         //
         // Replacing done
         //
         ShowLog();
         //
         // Status-Fenster schliessen
         //
         if(!iPerformance.Checked)
           {
           // The Status window is closed the same way as in bSearch_Click: CloseWin first, then
           // Close, then the reference is dropped and the main form shown again.
           _StatusDialog.CloseWin=true;
           _StatusDialog.Close();
           _StatusDialog=null;
           this.Show();
           }
         _Working=false;
         SetButtons();
         if(!_Loading || !Program.Args.Contains("/Q"))
           {
           if(iBeep.Checked && DidLongTime)
             {
             Console.Beep();
             }
           // The count comes from Matching.Replaced. A single beep follows a long run, and the
           // message is skipped for a /Q run during loading.
           MessageBox.Show("Der Vorgang wurde abgeschlossen, es wurde(n) "+_Matching.Replaced.ToString()+" Vorkommen ersetzt.","Vorgang beendet",MessageBoxButtons.OK,MessageBoxIcon.Information);
           }
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     /// <summary>
     /// Raised by the Status window's cancel. It only sets the flag on the current Matching;
     /// bSearch_Click and bReplace_Click read Canceled after their calls return.
     /// </summary>
     private void _StatusDialog_OnCanceled()
       {
       if(_Matching!=null)
         {
         _Matching.Canceled=true;
         }
       }

     /// <summary>
     /// Appends each entry of _Matching.Log to lLog and brings the log tab to the front. It does
     /// not clear lLog; NewSearch does that. While a Status window is open, its cancel is disabled
     /// and its bar shows progress through the log entries.
     /// </summary>
     private void ShowLog()
       {
       if(_StatusDialog!=null)
         {
         _StatusDialog.bCancel.Enabled=false;
         _StatusDialog.StatusText.Text="Protokoll aktualisieren...";
         _StatusDialog.Current="";
         }
       lLog.SuspendLayout();
       for(Int32 i=0;i<_Matching.Log.Count;i++)
         {
         String s=_Matching.Log[i];
         if(_StatusDialog!=null)
           {
           // Same percentage formula as for the preview: entry 30 of 120 gives 30 / 1.2 = 25.
           _StatusDialog.Progress.Value=(Int32)Math.Round(i/((Decimal)_Matching.Log.Count/100));
           Application.DoEvents();
           }
         ListViewItem Item=new ListViewItem();
         Item.Text=s;
         Item.ToolTipText=s;
         lLog.Items.Add(
           Item
           );
         }
       lLog.ResumeLayout(true);
       Tabs.SelectedIndex=1;
       }

     /// <summary>
     /// Applies the default parameters, then the command-line switches, and may start a run. Errors
     /// while reading FileReplace.ini are ignored, and any switch overrides the defaults.
     /// </summary>
     private void GUI_Load(object sender,EventArgs e)
       {
       //
       // Load parameter file
       //
       if(File.Exists("FileReplace.ini"))
         {
         try
           {
           LoadParameter("FileReplace.ini");
           // Dropping _Parameter after loading the defaults makes a later Save ask for a file
           // name.
           _Parameter=null;
           }
         catch
           {}
         }
       //
       // Defaults
       //
       if(Program.Args.Contains("/Query"))
         {
         // Every argument after /Query becomes one query line, including anything that looks like
         // another switch. The lines are appended to whatever query the defaults loaded.
         for(Int32 i=Program.Args.IndexOf("/Query")+1;i<Program.Args.Count;i++)
           {
           iQuery.Text+=Program.Args[i]+"\r\n";
           }
         }
       if(Program.Args.Contains("/Replace"))
         {
         // /Replace takes the next argument as the replacement.
         iReplacement.Text=Program.Args[Program.Args.IndexOf("/Replace")+1];
         }
       if(Program.Args.Contains("/I"))
         {
         this.iCasing.Checked=true;
         }
       if(Program.Args.Contains("/V"))
         {
         this.iPreview.Checked=true;
         }
       if(Program.Args.Contains("/R"))
         {
         this.iRecurse.Checked=true;
         }
       if(Program.Args.Contains("/Location"))
         {
         // The path after /Location is made absolute against the current directory.
         this.iLocation.Text=Path.GetFullPath(Program.Args[Program.Args.IndexOf("/Location")+1]);
         }
       //
       // Allow window to render
       //
       Application.DoEvents();
       //
       // Run if defined
       //
       Boolean Quitted=false;
       // /Run clicks whichever action SetButtons enabled. With preview on that is Search, which
       // leaves the hits listed for the user. With preview off and IFilter off, Search is
       // disabled, and Replace runs search and replace in one go. /Exit closes the form only after
       // such a replace.
       if(Program.Args.Contains("/Run"))
         {
         if(Program.Args.Contains("/ForceExit"))
           {
           // /ForceExit makes the window fully transparent so it is not seen during the run, and
           // closes it afterwards unless /Exit already did.
           this.Opacity=0d;
           }
         if(this.bSearch.Enabled)
           {
           this.bSearch.PerformClick();
           }
         else if(this.bReplace.Enabled)
           {
           this.bReplace.PerformClick();
           if(Program.Args.Contains("/Exit"))
             {
             Quitted=true;
             Close();
             }
           }
         }
       if(Program.Args.Contains("/ForceExit") && !Quitted)
         {
         Close();
         }
       // From here on, message boxes appear even with /Q.
       _Loading=false;
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Handles both a double-click on the list and the Replace item of the preview context menu.
     /// While Replace is possible, a double-click (sender is the list) toggles each selected hit
     /// between Replace and Skip, and the menu item sets them to Replace. Otherwise, a double-click
     /// on a single row opens that file.
     /// </summary>
     private void lPreview_DoubleClick(object sender,EventArgs e)
       {
       if(this.bReplace.Enabled)
         {
         //
         // Toggle replace / skip
         //
         lPreview.SuspendLayout();
         foreach(ListViewItem Item in lPreview.SelectedItems)
           {
           SetAction(Item,Enums.ReplaceAction.Replace,sender==lPreview);
           }
         lPreview.ResumeLayout(true);
         }
       else
         {
         if(lPreview.SelectedItems.Count==1)
           {
           PreviewMenu_Open_Click(null,null);
           }
         }
       }
     /// <summary>
     /// Finds the MatchString behind a preview row through the file, line and string indices in its
     /// Name, then sets the given action or, with reverseOnly, swaps Replace and Skip; any other
     /// action stays as it is. Example: Name 2,5,0 addresses Matches[2].Lines[5].Strings[0]. The
     /// last column is then updated to match.
     /// </summary>
     private void SetAction(ListViewItem item,Enums.ReplaceAction action,Boolean reverseOnly)
       {
       String[] X=item.Name.Split(",".ToCharArray(),3);
       Int32[] Index=new Int32[]{Int32.Parse(X[0]),Int32.Parse(X[1]),Int32.Parse(X[2])};
       MatchString MatchString=_Matching.Matches[Index[0]].Lines[Index[1]].Strings[Index[2]];
       if(!reverseOnly)
         {
         MatchString.Action=action;
         }
       else
         {
         switch(MatchString.Action)
           {
           case Enums.ReplaceAction.Replace:
             {
             MatchString.Action=Enums.ReplaceAction.Skip;
             }
             break;
           case Enums.ReplaceAction.Skip:
             {
             MatchString.Action=Enums.ReplaceAction.Replace;
             }
             break;
           }
         }
       item.SubItems[item.SubItems.Count-1].Text=MatchString.Action.ToString();
       }

     private void PreviewMenu_Opening(object sender,System.ComponentModel.CancelEventArgs e)
       {
       // Without a selection the menu does not open. Open and Explorer need exactly one row
       // because they act on SelectedItems[0].
       if(lPreview.SelectedItems.Count<1)
         {
         e.Cancel=true;return;
         }
       this.PreviewMenu_Open.Enabled=this.lPreview.SelectedItems.Count==1;
       this.PreviewMenu_Explorer.Enabled=this.lPreview.SelectedItems.Count==1;
       }

     /// <summary>
     /// Marks every selected hit Skip directly, while the Replace item goes through
     /// lPreview_DoubleClick.
     /// </summary>
     private void PreviewMenu_Skip_Click(object sender,EventArgs e)
       {
       lPreview.SuspendLayout();
       foreach(ListViewItem Item in lPreview.SelectedItems)
         {
         SetAction(Item,Enums.ReplaceAction.Skip,false);
         }
       lPreview.ResumeLayout(true);
       }

     /// <summary>
     /// Any exception from LoadParameter is shown in a message box; controls set before the
     /// exception keep their new values.
     /// </summary>
     private void M_File_Load_Click(object sender,EventArgs e)
       {
       try
         {
         using(OpenFileDialog D=new OpenFileDialog())
           {
           D.AddExtension=true;
           D.AutoUpgradeEnabled=true;
           D.CheckFileExists=true;
           D.DefaultExt="fsr";
           D.DereferenceLinks=true;
           D.Filter="FileReplace Parameter (*.fsr)|*.fsr";
           D.RestoreDirectory=true;
           D.Title="Parameterdatei wählen";
           if(D.ShowDialog()==DialogResult.Cancel)
             {
             return;
             }
           LoadParameter(D.FileName);
           }
         }
       catch(Exception ex)
         {
         MessageBox.Show("Fehler beim Öffnen der Parameter:\n\n"+ex.Message,"Dateifehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     /// <summary>
     /// Reads a parameter file written by SaveParameter and sets the controls from it, throwing
     /// when the file cannot be loaded. Most flags count as on only for 1, so a missing key turns
     /// its option off. Each control change raises its usual handler, so NewSearch runs repeatedly
     /// and old results are cleared.
     /// </summary>
     private void LoadParameter(String fileName)
       {
       _Parameter=new IniFile(fileName,false);
       if(!_Parameter.Load())
         {
         throw new Exception("Fehler beim Öffnen der Datei");
         }
       //
       // File/dir to search
       iLocation.Text=_Parameter["Location"];
       //
       // Search parameters
       lMultiReplace.Items.Clear();
       // Nested assignment: iMultiReplace is checked unless SingleReplace is 1, and iSingleReplace
       // gets the opposite. Example: SingleReplace=0 checks iMultiReplace and takes the else
       // branch. The multi list was cleared just before, so a single-mode file leaves it empty.
       if((iSingleReplace.Checked=(!(iMultiReplace.Checked=(_Parameter["SingleReplace"]!="1")))))
         {
         iQuery.Text=Encoding.Default.GetString(Convert.FromBase64String(_Parameter["Query"]));
         // The replacement is stored as plain text, unlike the Base64 query.
         iReplacement.Text=_Parameter["Replace"];
         }
       else
         {
         String[] X;

         lMultiReplace.SuspendLayout();
         try
           {
           // MultiReplace decodes to lines, each the Base64 pair that serves as the row's Name.
           // The Name is kept as read, and only the display text is decoded. Lines that do not
           // split into two parts are skipped, and a decoding error stops the list with the rows
           // read so far.
           foreach(String Line in Encoding.Default.GetString(Convert.FromBase64String(_Parameter["MultiReplace"])).Split(("\n").ToCharArray()))
             {
             if(Line!="")
               {
               X=Line.Split(" ".ToCharArray(),2);
               if(X.Length==2)
                 {
                 X[0]=Encoding.Default.GetString(Convert.FromBase64String(X[0]));
                 X[1]=Encoding.Default.GetString(Convert.FromBase64String(X[1]));
                 ListViewItem Item=new ListViewItem
                   {
                   Name=Line,
                   Text="Ersetze \""+X[0]+"\" mit \""+X[1]+"\""
                   };
                 Item.ToolTipText=Item.Text;
                 lMultiReplace.Items.Add(
                   Item
                   );
                 }
               }
             }
           }
         catch{}
         lMultiReplace.ResumeLayout(true);
         }
       iRegex.Checked=_Parameter["IsRegex"]=="1";
       iCasing.Checked=_Parameter["Case"]=="1";
       iPreview.Checked=_Parameter["Preview"]=="1";
       iRecurse.Checked=_Parameter["Recurse"]=="1";
       iLines.Checked=_Parameter["Lines"]=="1";
       iFindWords.Checked=_Parameter["FindWords"]=="1";
       // Excludes
       iExclude.Text=Encoding.Default.GetString(Convert.FromBase64String(_Parameter["Exclude"]));
       // Extensions
       iEnableExt.Checked=!(iDisableExt.Checked=(_Parameter["DisableExt"]=="1"));
       // Ext is stored as Base64 because it spans several lines. The radio pair above is set from
       // DisableExt first.
       iExt.Text=Encoding.Default.GetString(Convert.FromBase64String(_Parameter["Ext"]));
       iFileFilter.Text=_Parameter["FileFilter"];
       iNoExt.Checked=_Parameter["NoExt"]=="1";
       iEnableType.Checked=!(iDisableType.Checked=(_Parameter["DisableType"]=="1"));
       if(_Parameter["FileTypes"]!="")
         {
         try
           {
           // Unchecking an item removes it from CheckedItems, so the loop runs from the end. Saved
           // labels that lTypes no longer contains are skipped.
           for(Int32 i=lTypes.CheckedItems.Count-1;i>=0;i--)
             {
             lTypes.SetItemChecked(lTypes.Items.IndexOf(lTypes.CheckedItems[i]),false);
             }
           foreach(String Line in Encoding.Default.GetString(Convert.FromBase64String(_Parameter["FileTypes"])).Split("\n".ToCharArray()))
             {
             if(lTypes.Items.Contains(Line))
               {
               lTypes.SetItemChecked(lTypes.Items.IndexOf(Line),true);
               }
             }
           }
         catch{}
         }
       iImageMeta.Checked=(_Parameter["ImageMeta"]=="1");
       //
       // File/dir filters
       //
       iRXFileFilter.Checked=_Parameter["RXFileFilter"]=="1";
       iFilterFiles.Checked=_Parameter["FilterFiles"]=="1";
       iFilterDirectories.Checked=_Parameter["FilterDirectories"]=="1";
       // TimeFilter values 0, 1 and 2 select Created, Changed and Accessed, as SaveParameter
       // writes them.
       iCreated.Checked=_Parameter["TimeFilter"]=="0";
       iChanged.Checked=_Parameter["TimeFilter"]=="1";
       iAccess.Checked=_Parameter["TimeFilter"]=="2";
       iFromDate.Checked=_Parameter["UseFromDate"]=="1";
       iFromTime.Checked=_Parameter["UseFromTime"]=="1";
       iToDate.Checked=_Parameter["UseToDate"]=="1";
       iToTime.Checked=_Parameter["UseToTime"]=="1";

       // Dates are written with DateTime.ToString and read back with DateTime.TryParse, both in
       // the current culture.
       DateTime D=DateTime.Now;
       try{DateTime.TryParse(_Parameter["FromDate"],out D);}catch{}
       iFromDate.Value=D;
       try{DateTime.TryParse(_Parameter["FromTime"],out D);}catch{}
       iFromTime.Value=D;
       try{DateTime.TryParse(_Parameter["ToDate"],out D);}catch{}
       iToDate.Value=D;
       try{DateTime.TryParse(_Parameter["ToTime"],out D);}catch{}
       iToTime.Value=D;

       // The non-short-circuit | sets both checkboxes, whichever of them is on.
       if((iSizeFiles.Checked=(_Parameter["SizeFiles"]=="1")) | (iSizeDirectories.Checked=(_Parameter["SizeDirectories"]=="1")))
         {
         // Size bounds are read only while a size target is on, the same condition under which
         // SaveParameter writes them. Otherwise the spinners and unit lists keep their current
         // values.
         if(iUseSizeFrom.Checked=(_Parameter["UseSizeFrom"]=="1"))
           {
           Decimal From=0;
           Decimal.TryParse(_Parameter["SizeFrom"],out From);
           this.iSizeFrom.Value=From;
           try
             {
             Int32 i=0;
             Int32.TryParse(_Parameter["SizeFromMode"],out i);
             this.iSizeFromMode.SelectedIndex=i;
             }
           catch{}
           }
         if(iUseSizeTo.Checked=(_Parameter["UseSizeTo"]=="1"))
           {
           Decimal To=0;
           Decimal.TryParse(_Parameter["SizeTo"],out To);
           this.iSizeTo.Value=To;
           try
             {
             Int32 i=0;
             Int32.TryParse(_Parameter["SizeToMode"],out i);
             this.iSizeToMode.SelectedIndex=i;
             }
           catch{}
           }
         }
       iAttrFiles.Checked=_Parameter["AttrFiles"]=="1";
       iAttrDirectories.Checked=_Parameter["AttrDirectories"]=="1";
       iAttrEqual.Checked=_Parameter["AttrEqual"]=="1";
       iAttrArchiv.Checked=_Parameter["AttrArchiv"]=="1";
       iAttrCompressed.Checked=_Parameter["AttrCompressed"]=="1";
       iAttrEncrypted.Checked=_Parameter["AttrEncrypted"]=="1";
       iAttrHidden.Checked=_Parameter["AttrHidden"]=="1";
       iAttrReadonly.Checked=_Parameter["AttrReadonly"]=="1";
       iAttrOffline.Checked=_Parameter["AttrOffline"]=="1";
       iAttrSystem.Checked=_Parameter["AttrSystem"]=="1";
       iAttrTemp.Checked=_Parameter["AttrTemp"]=="1";
       iAttrNormal.Checked=_Parameter["AttrNormal"]=="1";
       iAttrNotindexed.Checked=_Parameter["AttrNotindexed"]=="1";
       iAttrLink.Checked=_Parameter["AttrLink"]=="1";
       iAttrSparse.Checked=_Parameter["AttrSparse"]=="1";
       Int32 j=4096;
       Int32.TryParse(_Parameter["Chunk"],out j);
       iChunk.Value=j;

       iPerformance.Checked=_Parameter["Performance"]=="1";
       iUseIFilter.Checked=_Parameter["UseIFilter"]=="1";
       iOnlyIFilter.Checked=_Parameter["OnlyIFilter"]=="1";
       iUseInternalViewer.Checked=_Parameter["InternalViewer"]=="1";
       Decimal w=30;
       Decimal.TryParse(_Parameter["PreviewChars"],out w);
       // Values under 10, including a missing key parsed as 0, fall back to 30 characters.
       // Example: PreviewChars=5 gives 30; PreviewChars=40 stays 40.
       if(w<10)
         {
         w=30;
         }
       iPreviewChars.Value=w;
       iBeep.Checked=_Parameter["Beep"]=="1";

       // Regex options are read only when regex matching is on, although SaveParameter always
       // writes them.
       if(iRegex.Checked)
         {
         iRXCulture.Checked=_Parameter["RXCulture"]=="1";
         iRXSwap.Checked=_Parameter["RXSwap"]=="1";
         iRXMultiline.Checked=_Parameter["RXMultiline"]=="1";
         iRXSingleline.Checked=_Parameter["RXSingleline"]=="1";
         }
       }

     /// <summary>
     /// Writes to the file named by the current _Parameter. When there is none, including after the
     /// defaults were loaded and _Parameter set to null, it acts like Save As.
     /// </summary>
     private void M_File_Save_Click(object sender,EventArgs e)
       {
       if(_Parameter==null || _Parameter.FileName=="")
         {
         M_File_SaveAs.PerformClick();
         return;
         }
       else
         {
         if(!SaveParameter(_Parameter.FileName))
           {
           MessageBox.Show("Die Einstellungen konnten nicht gespeichert werden.","Fehler beim Speichern",MessageBoxButtons.OK,MessageBoxIcon.Error);
           }
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }

     private void M_File_SaveAs_Click(object sender,EventArgs e)
       {
       try
         {
         using(SaveFileDialog D=new SaveFileDialog())
           {
           D.AddExtension=true;
           D.AutoUpgradeEnabled=true;
           D.CheckPathExists=true;
           D.DefaultExt="fsr";
           D.DereferenceLinks=true;
           D.Filter="FileReplace Parameter (*.fsr)|*.fsr";
           D.OverwritePrompt=true;
           D.RestoreDirectory=true;
           D.Title="Speicherort wählen";
           if(D.ShowDialog()==DialogResult.Cancel)
             {
             return;
             }
           if(!SaveParameter(D.FileName))
             {
             MessageBox.Show("Die Einstellungen konnten nicht gespeichert werden.","Fehler beim Speichern",MessageBoxButtons.OK,MessageBoxIcon.Error);
             }
           }
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     /// <summary>
     /// Builds a new IniFile from the controls, keeps it in _Parameter, and saves it under
     /// fileName, returning the result of IniFile.Save. Multi-line texts are stored as Base64 of
     /// Encoding.Default bytes, and flags as 1 or 0.
     /// </summary>
     private Boolean SaveParameter(String fileName)
       {
       //
       // Create ini-file
       //
       _Parameter=new IniFile();
       // File/dir to search
       _Parameter["Location"]=iLocation.Text;
       // Search parameters
       _Parameter["SingleReplace"]=iSingleReplace.Checked?"1":"0";
       // Only the active mode's queries are written; LoadParameter picks the key to read from
       // SingleReplace.
       if(iSingleReplace.Checked)
         {
         _Parameter["Query"]=Convert.ToBase64String(Encoding.Default.GetBytes(iQuery.Text));
         _Parameter["Replace"]=iReplacement.Text;
         }
       else
         {
         if(lMultiReplace.Items.Count>0)
           {
           String Line="";
           foreach(ListViewItem Item in lMultiReplace.Items)
             {
             // Row Names are already Base64 pairs. They are joined with newlines and encoded once
             // more, which LoadParameter undoes in two steps.
             Line+=Item.Name+"\n";
             }
           _Parameter["MultiReplace"]=Convert.ToBase64String(Encoding.Default.GetBytes(Line));
           }
         }
       _Parameter["FindWords"]=iFindWords.Checked?"1":"0";
       _Parameter["IsRegex"]=iRegex.Checked?"1":"0";
       _Parameter["Case"]=iCasing.Checked?"1":"0";
       _Parameter["Preview"]=iPreview.Checked?"1":"0";
       _Parameter["Recurse"]=iRecurse.Checked?"1":"0";
       _Parameter["Lines"]=iLines.Checked?"1":"0";
       // Excludes
       _Parameter["Exclude"]=Convert.ToBase64String(Encoding.Default.GetBytes(iExclude.Text));
       // Extensions
       _Parameter["DisableExt"]=iDisableExt.Checked?"1":"0";
       _Parameter["Ext"]=Convert.ToBase64String(Encoding.Default.GetBytes(iExt.Text));
       _Parameter["FileFilter"]=iFileFilter.Text;
       _Parameter["DisableType"]=iDisableType.Checked?"1":"0";
       // File types are saved by their display labels, so they reload only if the types file still
       // produces the same labels.
       if(lTypes.CheckedItems.Count>0)
         {
         String Line="";
         foreach(Object Item in lTypes.CheckedItems)
           {
           Line+=((String)Item)+"\n";
           }
         _Parameter["FileTypes"]=Convert.ToBase64String(Encoding.Default.GetBytes(Line));
         }
       _Parameter["NoExt"]=iNoExt.Checked?"1":"0";
       _Parameter["ImageMeta"]=iImageMeta.Checked?"1":"0";
       // File/dir filters
       _Parameter["RXFileFilter"]=iRXFileFilter.Checked?"1":"0";
       _Parameter["FilterFiles"]=iFilterFiles.Checked?"1":"0";
       _Parameter["FilterDirectories"]=iFilterDirectories.Checked?"1":"0";
       _Parameter["UseFromDate"]=iFromDate.Checked?"1":"0";
       _Parameter["UseFromTime"]=iFromTime.Checked?"1":"0";
       // Date values are written in the current culture, the form DateTime.TryParse reads back in
       // LoadParameter.
       _Parameter["FromDate"]=iFromDate.Value.ToString();
       _Parameter["FromTime"]=iFromTime.Value.ToString();
       _Parameter["UseToDate"]=iToDate.Checked?"1":"0";
       _Parameter["UseToTime"]=iToTime.Checked?"1":"0";
       _Parameter["ToDate"]=iToDate.Value.ToString();
       _Parameter["ToTime"]=iToTime.Value.ToString();
       if(iCreated.Checked)
         {
         _Parameter["TimeFilter"]="0";
         }
       else if(iChanged.Checked)
         {
         _Parameter["TimeFilter"]="1";
         }
       else
         {
         _Parameter["TimeFilter"]="2";
         }
       // Size details are written only when the size filter targets files or directories;
       // attribute details below follow the same rule for the attribute filter.
       if(iSizeFiles.Checked || iSizeDirectories.Checked)
         {
         _Parameter["SizeFiles"]=iSizeFiles.Checked?"1":"0";
         _Parameter["SizeDirectories"]=iSizeDirectories.Checked?"1":"0";
         _Parameter["UseSizeFrom"]=iUseSizeFrom.Checked?"1":"0";
         if(iUseSizeFrom.Checked)
           {
           _Parameter["SizeFrom"]=iSizeFrom.Value.ToString();
           _Parameter["SizeFromMode"]=iSizeFromMode.SelectedIndex.ToString();
           }
         _Parameter["UseSizeTo"]=iUseSizeTo.Checked?"1":"0";
         if(iUseSizeTo.Checked)
           {
           _Parameter["SizeTo"]=iSizeTo.Value.ToString();
           _Parameter["SizeToMode"]=iSizeToMode.SelectedIndex.ToString();
           }
         }
       //
       // File/dir attributes
       //
       _Parameter["AttrFiles"]=iAttrFiles.Checked?"1":"0";
       _Parameter["AttrDirectories"]=iAttrDirectories.Checked?"1":"0";
       if(iAttrFiles.Checked || iAttrDirectories.Checked)
         {
         _Parameter["AttrEqual"]=iAttrEqual.Checked?"1":"0";
         _Parameter["AttrArchiv"]=iAttrArchiv.Checked?"1":"0";
         _Parameter["AttrCompressed"]=iAttrCompressed.Checked?"1":"0";
         _Parameter["AttrEncrypted"]=iAttrEncrypted.Checked?"1":"0";
         _Parameter["AttrHidden"]=iAttrHidden.Checked?"1":"0";
         _Parameter["AttrReadonly"]=iAttrReadonly.Checked?"1":"0";
         _Parameter["AttrOffline"]=iAttrOffline.Checked?"1":"0";
         _Parameter["AttrSystem"]=iAttrSystem.Checked?"1":"0";
         _Parameter["AttrTemp"]=iAttrTemp.Checked?"1":"0";
         _Parameter["AttrNormal"]=iAttrNormal.Checked?"1":"0";
         _Parameter["AttrNotindexed"]=iAttrNotindexed.Checked?"1":"0";
         _Parameter["AttrLink"]=iAttrLink.Checked?"1":"0";
         _Parameter["AttrSparse"]=iAttrSparse.Checked?"1":"0";
         }

       _Parameter["Chunk"]=iChunk.Value.ToString();
       _Parameter["Performance"]=iPerformance.Checked?"1":"0";
       _Parameter["UseIFilter"]=iUseIFilter.Checked?"1":"0";
       _Parameter["OnlyIFilter"]=iOnlyIFilter.Checked?"1":"0";
       _Parameter["InternalViewer"]=iUseInternalViewer.Checked?"1":"0";
       _Parameter["PreviewChars"]=iPreviewChars.Value.ToString();
       _Parameter["Beep"]=iBeep.Checked?"1":"0";

       _Parameter["RXCulture"]=iRXCulture.Checked?"1":"0";
       _Parameter["RXSwap"]=iRXSwap.Checked?"1":"0";
       _Parameter["RXMultiline"]=iRXMultiline.Checked?"1":"0";
       _Parameter["RXSingleline"]=iRXSingleline.Checked?"1":"0";

       return _Parameter.Save(fileName);
       }

     /// <summary>
     /// Writes the current settings to FileReplace.ini, which GUI_Load applies at the next start.
     /// _Parameter then holds the new IniFile.
     /// </summary>
     private void M_File_SaveDefault_Click(object sender,EventArgs e)
       {
       if(!SaveParameter("FileReplace.ini"))
         {
         MessageBox.Show("Die Einstellungen konnten nicht als Standard gespeichert werden.","Fehler beim Speichern",MessageBoxButtons.OK,MessageBoxIcon.Error);
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Reapplies FileReplace.ini and then drops _Parameter, as GUI_Load does, so a later Save asks
     /// for a file name.
     /// </summary>
     private void M_File_Default_Click(object sender,EventArgs e)
       {
       try
         {
         LoadParameter("FileReplace.ini");
         _Parameter=null;
         }
       catch(Exception ex)
         {
         MessageBox.Show("Die Standardeinstellungen konnten nicht geladen werden:\n\n"+ex.Message,"Fehler beim Laden",MessageBoxButtons.OK,MessageBoxIcon.Error);
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Restoring the defaults is offered only while FileReplace.ini exists; the check runs each
     /// time the File menu opens.
     /// </summary>
     private void M_File_DropDownOpening(object sender,EventArgs e)
       {
       this.M_File_Default.Enabled=File.Exists("FileReplace.ini");
       }

     private void GUI_SizeChanged(object sender,EventArgs e)
       {
       ParameterTabs.Refresh();
       }

     private void M_Help_Info_Click(object sender,EventArgs e)
       {
       MessageBox.Show(
         "FileReplace (Version "+Application.ProductVersion+")\n"+
         "(c)2008 vendor.example, Max Muster\nKontakt: kontakt@vendor.example"
         ,"FileReplace Info",MessageBoxButtons.OK,MessageBoxIcon.Information);
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// The log menu does not open on an empty log, so Copy always has text to place on the
     /// clipboard.
     /// </summary>
     private void LogMenu_Opening(object sender,System.ComponentModel.CancelEventArgs e)
       {
       e.Cancel=this.lLog.Items.Count<1;
       }

     /// <summary>
     /// Copies every log line, not just the selection, each ending with CR LF.
     /// </summary>
     private void LogMenu_Copy_Click(object sender,EventArgs e)
       {
       StringBuilder B=new StringBuilder();
       foreach(ListViewItem Item in this.lLog.Items)
         {
         B.Append(Item.Text+"\r\n");
         }
       Clipboard.SetText(B.ToString());
       }

     /// <summary>
     /// Opens the file of the first selected row. The internal DocumentView is tried when enabled,
     /// unless the extension is executable or already failed once. A failure adds the extension to
     /// _NoDSO, and the file is then started through Process.Start with its associated program.
     /// </summary>
     private void PreviewMenu_Open_Click(object sender,EventArgs e)
       {
       Boolean done=false;
       String file=this.lPreview.SelectedItems[0].Text;
       String ext=Path.GetExtension(file).ToLower();
       if(!_NoDSO.Contains(ext) && this.iUseInternalViewer.Checked && !_Executables.Contains(ext))
         {
         try
           {
           using(DocumentView D=new DocumentView(file))
             {
             D.ShowDialog();
             }
           done=true;
           }
         catch
           {
           _NoDSO.Add(ext);
           }
         }
       if(!done)
         {
         try
           {
           using(Process P=new Process())
             {
             P.StartInfo.FileName=file;
             P.Start();
             }
           done=true;
           }
         catch(Exception ex)
           {
           MessageBox.Show(ex.Message,"Fehler beim Öffnen der Datei",MessageBoxButtons.OK,MessageBoxIcon.Error);
           }
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }
     /// <summary>
     /// Extensions whose internal view threw once. They are kept for the life of the form, so later
     /// opens go straight to the associated program.
     /// </summary>
     private List<String> _NoDSO=new List<string>();

     /// <summary>
     /// Opens Explorer on the folder of the first selected row. The path is quoted so a path with
     /// spaces stays one argument.
     /// </summary>
     private void PreviewMenu_Explorer_Click(object sender,EventArgs e)
       {
       try
         {
         using(Process P=new Process())
           {
           P.StartInfo.FileName="explorer";
           P.StartInfo.Arguments="\""+Path.GetDirectoryName(this.lPreview.SelectedItems[0].Text)+"\"";
           P.Start();
           }
         }
       catch(Exception ex)
         {
         MessageBox.Show(ex.Message,"Fehler beim Öffnen des Verzeichnisses",MessageBoxButtons.OK,MessageBoxIcon.Error);
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Target of the hidden menu's F5 shortcut; the F6 item below likewise clicks Replace.
     /// </summary>
     private void suchenToolStripMenuItem_Click(object sender,EventArgs e)
       {
       this.bSearch.PerformClick();
       }

     private void ersetzenToolStripMenuItem_Click(object sender,EventArgs e)
       {
       this.bReplace.PerformClick();
       }

     /// <summary>
     /// Starts the folder dialog at the current location when one is set. Cancelling leaves
     /// iLocation unchanged.
     /// </summary>
     private void bChooseLocation_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
       {
       try
         {
         using(FolderBrowserDialog B=new FolderBrowserDialog())
           {
           if(this.iLocation.Text!="")
             {
             B.SelectedPath=this.iLocation.Text;
             }
           B.Description="Verzeichnis wählen";
           B.ShowNewFolderButton=true;
           if(B.ShowDialog()==DialogResult.Cancel)
             {
             return;
             }
           this.iLocation.Text=B.SelectedPath;
           }
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     /// <summary>
     /// With the location cleared, bSearch_Click asks for a folder on the next run.
     /// </summary>
     private void bDeleteLocation_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
       {
       iLocation.Text="";
       }

     /// <summary>
     /// Rebuilds the file-type lists from FileReplace.types. Each non-blank line has the form
     /// label:kind:extensions, split into at most three parts at colons, with extensions separated
     /// by single spaces. Kinds 0, 1 and 2 add lower-cased extensions with a leading dot to
     /// Matching.TextFiles, BinaryFiles and ImageFiles. Kind 3 adds them to BinaryFiles and
     /// _Executables. If the file is missing, all lists stay empty.
     /// </summary>
     private void LoadTypes()
       {
       Matching.TextFiles.Clear();
       Matching.BinaryFiles.Clear();
       Matching.ImageFiles.Clear();
       _Executables.Clear();
       _FileTypes=new IniFile();
       lTypes.Items.Clear();
       // Changed types invalidate existing results, so those are cleared here too.
       NewSearch();
       if(File.Exists("FileReplace.types"))
         {
         using(StreamReader SR=new StreamReader("FileReplace.types"))
           {
           while(!SR.EndOfStream)
             {
             String Line=SR.ReadLine();
             if(Line.Trim()!="")
               {
               String[] T=Line.Split(":".ToCharArray(),3);
               if(T.Length==3)
                 {
                 String n="";
                 switch(T[1])
                   {
                   case "0":
                     n="Text";
                     foreach(String e in T[2].ToLower().Split(" ".ToCharArray()))
                       {
                       Matching.TextFiles.Add("."+e);
                       }
                     break;
                   case "1":
                     n="Binär";
                     foreach(String e in T[2].ToLower().Split(" ".ToCharArray()))
                       {
                       Matching.BinaryFiles.Add("."+e);
                       }
                     break;
                   case "2":
                     n="Bild";
                     foreach(String e in T[2].ToLower().Split(" ".ToCharArray()))
                       {
                       Matching.ImageFiles.Add("."+e);
                       }
                     break;
                   case "3":
                     n="Ausführbar";
                     foreach(String e in T[2].ToLower().Split(" ".ToCharArray()))
                       {
                       Matching.BinaryFiles.Add("."+e);
                       _Executables.Add("."+e);
                       }
                     break;
                   // continue inside the switch moves on to the next line of the file, so a line
                   // with an unknown kind adds no label.
                   default:continue;
                   }
                 // Example: the line Web:0:HTM html registers .htm and .html as text and shows the
                 // label Web (Text) (htm,html), while _FileTypes keeps HTM html as written.
                 String s=T[0]+" ("+n+") ("+String.Join(",",T[2].ToLower().Split(" ".ToCharArray()))+")";
                 _FileTypes[s]=T[2];
                 lTypes.Items.Add(s);
                 }
               }
             }
           SR.Close();
           }
         }
       Cosmetics.MemoryManagement.FlushMemory();
       }

     /// <summary>
     /// Adds the pair from the two multi-replace boxes as a list row whose Name is the Base64 query
     /// and Base64 replacement joined by a space. An identical pair already in the list is refused.
     /// Clearing the boxes afterwards fires their TextChanged handlers, which also clear old
     /// results.
     /// </summary>
     private void bAdd_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
       {
       try
         {
         String k=Convert.ToBase64String(Encoding.Default.GetBytes(iMultiQuery.Text));
         k+=" ";
         k+=Convert.ToBase64String(Encoding.Default.GetBytes(iMultiReplacement.Text));
         if(lMultiReplace.Items.ContainsKey(k))
           {
           MessageBox.Show("Die Suche existiert bereits.","Doppelte Suche",MessageBoxButtons.OK,MessageBoxIcon.Error);
           return;
           }
         ListViewItem lvi=new ListViewItem();
         lvi.Name=k;
         lvi.Text="Ersetze \""+iMultiQuery.Text+"\" mit \""+iMultiReplacement.Text+"\"";
         lvi.ToolTipText=lvi.Text;
         lMultiReplace.Items.Add(
           lvi
           );
         iMultiQuery.Text="";
         iMultiReplacement.Text="";
         SetButtons();
         iMultiQuery.Focus();
         }
       catch
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }

     private void bDel_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
       {
       // Selected rows are copied first because removing them while enumerating SelectedItems
       // would change that collection during the loop.
       List<ListViewItem> Lvis=new List<ListViewItem>();
       foreach(ListViewItem Lvi in lMultiReplace.SelectedItems)
         {
         Lvis.Add(Lvi);
         }
       foreach(ListViewItem Lvi in Lvis)
         {
         lMultiReplace.Items.Remove(Lvi);
         }
       SetButtons();
       lMultiReplace.Focus();
       Cosmetics.MemoryManagement.FlushMemory();
       }

     private void bEditTypes_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
       {
       try
         {
         using(TypeEditor D=new TypeEditor())
           {
           D.ShowDialog();
           // Types are reloaded only when the editor was not cancelled. LoadTypes rebuilds lTypes,
           // so all type checks and the current results are cleared.
           if(!D.Canceled)
             {
             LoadTypes();
             }
           }
         }
       finally
         {
         Cosmetics.MemoryManagement.FlushMemory();
         }
       }
     /// <summary>
     /// Disposes the component container, which owns the two context menus, before the base form
     /// disposes its controls.
     /// </summary>
     protected override void Dispose(bool disposing)
       {
       if(disposing)
         {
         if(components != null)
           {
           components.Dispose();
           }
         }
       base.Dispose(disposing);
       }

     #region Windows Form Designer generated code
     /// <summary>
     /// Required method for Designer support - do not modify
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
       {
       this.components = new System.ComponentModel.Container();
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileReplace.GUI));
       this.MainMenu = new System.Windows.Forms.MenuStrip();
       this.M_File = new System.Windows.Forms.ToolStripMenuItem();
       this.M_File_Load = new System.Windows.Forms.ToolStripMenuItem();
       this.M_File_Save = new System.Windows.Forms.ToolStripMenuItem();
       this.M_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
       this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
       this.M_File_SaveDefault = new System.Windows.Forms.ToolStripMenuItem();
       this.M_File_Default = new System.Windows.Forms.ToolStripMenuItem();
       this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
       this.M_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
       this.M_Help = new System.Windows.Forms.ToolStripMenuItem();
       this.M_Help_Info = new System.Windows.Forms.ToolStripMenuItem();
       this.hiddenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
       this.suchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
       this.ersetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
       this.groupBox1 = new System.Windows.Forms.GroupBox();
       this.ParameterTabs = new System.Windows.Forms.TabControl();
       this.tSearch = new System.Windows.Forms.TabPage();
       this.label13 = new System.Windows.Forms.Label();
       this.iLines = new System.Windows.Forms.CheckBox();
       this.bDel = new System.Windows.Forms.LinkLabel();
       this.bAdd = new System.Windows.Forms.LinkLabel();
       this.iMultiReplacement = new System.Windows.Forms.TextBox();
       this.label12 = new System.Windows.Forms.Label();
       this.iMultiQuery = new System.Windows.Forms.TextBox();
       this.lMultiReplace = new System.Windows.Forms.ListView();
       this.cQuery = new System.Windows.Forms.ColumnHeader();
       this.iMultiReplace = new System.Windows.Forms.RadioButton();
       this.iSingleReplace = new System.Windows.Forms.RadioButton();
       this.bDeleteLocation = new System.Windows.Forms.LinkLabel();
       this.bChooseLocation = new System.Windows.Forms.LinkLabel();
       this.iLocation = new System.Windows.Forms.TextBox();
       this.label11 = new System.Windows.Forms.Label();
       this.iFindWords = new System.Windows.Forms.CheckBox();
       this.iRegex = new System.Windows.Forms.CheckBox();
       this.label1 = new System.Windows.Forms.Label();
       this.iReplacement = new System.Windows.Forms.TextBox();
       this.label2 = new System.Windows.Forms.Label();
       this.iQuery = new System.Windows.Forms.TextBox();
       this.iCasing = new System.Windows.Forms.CheckBox();
       this.iRecurse = new System.Windows.Forms.CheckBox();
       this.iPreview = new System.Windows.Forms.CheckBox();
       this.tExcludes = new System.Windows.Forms.TabPage();
       this.label3 = new System.Windows.Forms.Label();
       this.iExclude = new System.Windows.Forms.TextBox();
       this.tFileFilter = new System.Windows.Forms.TabPage();
       this.iRXFileFilter = new System.Windows.Forms.CheckBox();
       this.groupBox4 = new System.Windows.Forms.GroupBox();
       this.iImageMeta = new System.Windows.Forms.CheckBox();
       this.bEditTypes = new System.Windows.Forms.LinkLabel();
       this.iDisableType = new System.Windows.Forms.RadioButton();
       this.iEnableType = new System.Windows.Forms.RadioButton();
       this.lTypes = new System.Windows.Forms.CheckedListBox();
       this.groupBox3 = new System.Windows.Forms.GroupBox();
       this.iNoExt = new System.Windows.Forms.CheckBox();
       this.iEnableExt = new System.Windows.Forms.RadioButton();
       this.iDisableExt = new System.Windows.Forms.RadioButton();
       this.iExt = new System.Windows.Forms.TextBox();
       this.label6 = new System.Windows.Forms.Label();
       this.iFileFilter = new System.Windows.Forms.TextBox();
       this.tTimeFilter = new System.Windows.Forms.TabPage();
       this.iAccess = new System.Windows.Forms.RadioButton();
       this.iToTime = new System.Windows.Forms.DateTimePicker();
       this.iFromTime = new System.Windows.Forms.DateTimePicker();
       this.iChanged = new System.Windows.Forms.RadioButton();
       this.iCreated = new System.Windows.Forms.RadioButton();
       this.iToDate = new System.Windows.Forms.DateTimePicker();
       this.iFromDate = new System.Windows.Forms.DateTimePicker();
       this.label8 = new System.Windows.Forms.Label();
       this.label7 = new System.Windows.Forms.Label();
       this.iFilterDirectories = new System.Windows.Forms.CheckBox();
       this.iFilterFiles = new System.Windows.Forms.CheckBox();
       this.tSize = new System.Windows.Forms.TabPage();
       this.iUseSizeTo = new System.Windows.Forms.CheckBox();
       this.iUseSizeFrom = new System.Windows.Forms.CheckBox();
       this.iSizeToMode = new System.Windows.Forms.ComboBox();
       this.iSizeFromMode = new System.Windows.Forms.ComboBox();
       this.iSizeTo = new System.Windows.Forms.NumericUpDown();
       this.iSizeFrom = new System.Windows.Forms.NumericUpDown();
       this.iSizeDirectories = new System.Windows.Forms.CheckBox();
       this.iSizeFiles = new System.Windows.Forms.CheckBox();
       this.tAttrib = new System.Windows.Forms.TabPage();
       this.iAttrEqual = new System.Windows.Forms.CheckBox();
       this.iAttrSparse = new System.Windows.Forms.CheckBox();
       this.iAttrLink = new System.Windows.Forms.CheckBox();
       this.iAttrNotindexed = new System.Windows.Forms.CheckBox();
       this.iAttrNormal = new System.Windows.Forms.CheckBox();
       this.iAttrTemp = new System.Windows.Forms.CheckBox();
       this.iAttrSystem = new System.Windows.Forms.CheckBox();
       this.iAttrOffline = new System.Windows.Forms.CheckBox();
       this.iAttrReadonly = new System.Windows.Forms.CheckBox();
       this.iAttrHidden = new System.Windows.Forms.CheckBox();
       this.iAttrEncrypted = new System.Windows.Forms.CheckBox();
       this.iAttrCompressed = new System.Windows.Forms.CheckBox();
       this.iAttrArchiv = new System.Windows.Forms.CheckBox();
       this.iAttrDirectories = new System.Windows.Forms.CheckBox();
       this.iAttrFiles = new System.Windows.Forms.CheckBox();
       this.tExtended = new System.Windows.Forms.TabPage();
       this.iBeep = new System.Windows.Forms.CheckBox();
       this.label5 = new System.Windows.Forms.Label();
       this.label4 = new System.Windows.Forms.Label();
       this.iPreviewChars = new System.Windows.Forms.NumericUpDown();
       this.iUseInternalViewer = new System.Windows.Forms.CheckBox();
       this.iOnlyIFilter = new System.Windows.Forms.CheckBox();
       this.iUseIFilter = new System.Windows.Forms.CheckBox();
       this.iPerformance = new System.Windows.Forms.CheckBox();
       this.label10 = new System.Windows.Forms.Label();
       this.label9 = new System.Windows.Forms.Label();
       this.iChunk = new System.Windows.Forms.NumericUpDown();
       this.tRegex = new System.Windows.Forms.TabPage();
       this.iRXSingleline = new System.Windows.Forms.CheckBox();
       this.iRXSwap = new System.Windows.Forms.CheckBox();
       this.iRXMultiline = new System.Windows.Forms.CheckBox();
       this.iRXCulture = new System.Windows.Forms.CheckBox();
       this.bSearch = new System.Windows.Forms.Button();
       this.bReplace = new System.Windows.Forms.Button();
       this.groupBox2 = new System.Windows.Forms.GroupBox();
       this.Tabs = new System.Windows.Forms.TabControl();
       this.tPreview = new System.Windows.Forms.TabPage();
       this.lPreview = new System.Windows.Forms.ListView();
       this.cFile = new System.Windows.Forms.ColumnHeader();
       this.cLine = new System.Windows.Forms.ColumnHeader();
       this.cPosition = new System.Windows.Forms.ColumnHeader();
       this.cMatch = new System.Windows.Forms.ColumnHeader();
       this.cAction = new System.Windows.Forms.ColumnHeader();
       this.PreviewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
       this.PreviewMenu_Replace = new System.Windows.Forms.ToolStripMenuItem();
       this.PreviewMenu_Skip = new System.Windows.Forms.ToolStripMenuItem();
       this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
       this.PreviewMenu_Open = new System.Windows.Forms.ToolStripMenuItem();
       this.PreviewMenu_Explorer = new System.Windows.Forms.ToolStripMenuItem();
       this.tLog = new System.Windows.Forms.TabPage();
       this.lLog = new System.Windows.Forms.ListView();
       this.cInfo = new System.Windows.Forms.ColumnHeader();
       this.LogMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
       this.LogMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
       this.MainMenu.SuspendLayout();
       this.groupBox1.SuspendLayout();
       this.ParameterTabs.SuspendLayout();
       this.tSearch.SuspendLayout();
       this.tExcludes.SuspendLayout();
       this.tFileFilter.SuspendLayout();
       this.groupBox4.SuspendLayout();
       this.groupBox3.SuspendLayout();
       this.tTimeFilter.SuspendLayout();
       this.tSize.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.iSizeTo)).BeginInit();
       ((System.ComponentModel.ISupportInitialize)(this.iSizeFrom)).BeginInit();
       this.tAttrib.SuspendLayout();
       this.tExtended.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.iPreviewChars)).BeginInit();
       ((System.ComponentModel.ISupportInitialize)(this.iChunk)).BeginInit();
       this.tRegex.SuspendLayout();
       this.groupBox2.SuspendLayout();
       this.Tabs.SuspendLayout();
       this.tPreview.SuspendLayout();
       this.PreviewMenu.SuspendLayout();
       this.tLog.SuspendLayout();
       this.LogMenu.SuspendLayout();
       this.SuspendLayout();
       // 
       // MainMenu
       // 
       this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_File,
            this.M_Help,
            this.hiddenToolStripMenuItem});
       this.MainMenu.Location = new System.Drawing.Point(0, 0);
       this.MainMenu.Name = "MainMenu";
       this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
       this.MainMenu.Size = new System.Drawing.Size(734, 24);
       this.MainMenu.TabIndex = 0;
       // 
       // M_File
       // 
       this.M_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_File_Load,
            this.M_File_Save,
            this.M_File_SaveAs,
            this.toolStripMenuItem3,
            this.M_File_SaveDefault,
            this.M_File_Default,
            this.toolStripMenuItem4,
            this.M_File_Exit});
       this.M_File.Name = "M_File";
       this.M_File.Size = new System.Drawing.Size(46, 20);
       this.M_File.Text = "&Datei";
       this.M_File.DropDownOpening += new System.EventHandler(this.M_File_DropDownOpening);
       // 
       // M_File_Load
       // 
       this.M_File_Load.Name = "M_File_Load";
       this.M_File_Load.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
       this.M_File_Load.Size = new System.Drawing.Size(252, 22);
       this.M_File_Load.Text = "Parameter &laden";
       this.M_File_Load.Click += new System.EventHandler(this.M_File_Load_Click);
       // 
       // M_File_Save
       // 
       this.M_File_Save.Name = "M_File_Save";
       this.M_File_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
       this.M_File_Save.Size = new System.Drawing.Size(252, 22);
       this.M_File_Save.Text = "Parameter &speichern";
       this.M_File_Save.Click += new System.EventHandler(this.M_File_Save_Click);
       // 
       // M_File_SaveAs
       // 
       this.M_File_SaveAs.Name = "M_File_SaveAs";
       this.M_File_SaveAs.Size = new System.Drawing.Size(252, 22);
       this.M_File_SaveAs.Text = "Parameter speichern &als...";
       this.M_File_SaveAs.Click += new System.EventHandler(this.M_File_SaveAs_Click);
       // 
       // toolStripMenuItem3
       // 
       this.toolStripMenuItem3.Name = "toolStripMenuItem3";
       this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 6);
       // 
       // M_File_SaveDefault
       // 
       this.M_File_SaveDefault.Name = "M_File_SaveDefault";
       this.M_File_SaveDefault.Size = new System.Drawing.Size(252, 22);
       this.M_File_SaveDefault.Text = "Parameter als Standard speichern";
       this.M_File_SaveDefault.Click += new System.EventHandler(this.M_File_SaveDefault_Click);
       // 
       // M_File_Default
       // 
       this.M_File_Default.Name = "M_File_Default";
       this.M_File_Default.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
       this.M_File_Default.Size = new System.Drawing.Size(252, 22);
       this.M_File_Default.Text = "Standard wiederherstellen";
       this.M_File_Default.Click += new System.EventHandler(this.M_File_Default_Click);
       // 
       // toolStripMenuItem4
       // 
       this.toolStripMenuItem4.Name = "toolStripMenuItem4";
       this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 6);
       // 
       // M_File_Exit
       // 
       this.M_File_Exit.Name = "M_File_Exit";
       this.M_File_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
       this.M_File_Exit.Size = new System.Drawing.Size(252, 22);
       this.M_File_Exit.Text = "B&eenden";
       this.M_File_Exit.Click += new System.EventHandler(this.M_File_Exit_Click);
       // 
       // M_Help
       // 
       this.M_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_Help_Info});
       this.M_Help.Name = "M_Help";
       this.M_Help.Size = new System.Drawing.Size(24, 20);
       this.M_Help.Text = "?";
       // 
       // M_Help_Info
       // 
       this.M_Help_Info.Name = "M_Help_Info";
       this.M_Help_Info.Size = new System.Drawing.Size(95, 22);
       this.M_Help_Info.Text = "&Info";
       this.M_Help_Info.Click += new System.EventHandler(this.M_Help_Info_Click);
       // 
       // hiddenToolStripMenuItem
       // 
       this.hiddenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suchenToolStripMenuItem,
            this.ersetzenToolStripMenuItem});
       this.hiddenToolStripMenuItem.Name = "hiddenToolStripMenuItem";
       this.hiddenToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
       this.hiddenToolStripMenuItem.Text = "Hidden";
       this.hiddenToolStripMenuItem.Visible = false;
       // 
       // suchenToolStripMenuItem
       // 
       this.suchenToolStripMenuItem.Name = "suchenToolStripMenuItem";
       this.suchenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
       this.suchenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
       this.suchenToolStripMenuItem.Text = "Suchen";
       this.suchenToolStripMenuItem.Click += new System.EventHandler(this.suchenToolStripMenuItem_Click);
       // 
       // ersetzenToolStripMenuItem
       // 
       this.ersetzenToolStripMenuItem.Name = "ersetzenToolStripMenuItem";
       this.ersetzenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
       this.ersetzenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
       this.ersetzenToolStripMenuItem.Text = "Ersetzen";
       this.ersetzenToolStripMenuItem.Click += new System.EventHandler(this.ersetzenToolStripMenuItem_Click);
       // 
       // groupBox1
       // 
       this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.groupBox1.Controls.Add(this.ParameterTabs);
       this.groupBox1.Location = new System.Drawing.Point(12, 27);
       this.groupBox1.Name = "groupBox1";
       this.groupBox1.Size = new System.Drawing.Size(710, 228);
       this.groupBox1.TabIndex = 1;
       this.groupBox1.TabStop = false;
       this.groupBox1.Text = "Suchparameter";
       // 
       // ParameterTabs
       // 
       this.ParameterTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.ParameterTabs.Controls.Add(this.tSearch);
       this.ParameterTabs.Controls.Add(this.tExcludes);
       this.ParameterTabs.Controls.Add(this.tFileFilter);
       this.ParameterTabs.Controls.Add(this.tTimeFilter);
       this.ParameterTabs.Controls.Add(this.tSize);
       this.ParameterTabs.Controls.Add(this.tAttrib);
       this.ParameterTabs.Controls.Add(this.tExtended);
       this.ParameterTabs.Controls.Add(this.tRegex);
       this.ParameterTabs.Location = new System.Drawing.Point(6, 19);
       this.ParameterTabs.Name = "ParameterTabs";
       this.ParameterTabs.SelectedIndex = 0;
       this.ParameterTabs.Size = new System.Drawing.Size(698, 203);
       this.ParameterTabs.TabIndex = 8;
       // 
       // tSearch
       // 
       this.tSearch.Controls.Add(this.label13);
       this.tSearch.Controls.Add(this.iLines);
       this.tSearch.Controls.Add(this.bDel);
       this.tSearch.Controls.Add(this.bAdd);
       this.tSearch.Controls.Add(this.iMultiReplacement);
       this.tSearch.Controls.Add(this.label12);
       this.tSearch.Controls.Add(this.iMultiQuery);
       this.tSearch.Controls.Add(this.lMultiReplace);
       this.tSearch.Controls.Add(this.iMultiReplace);
       this.tSearch.Controls.Add(this.iSingleReplace);
       this.tSearch.Controls.Add(this.bDeleteLocation);
       this.tSearch.Controls.Add(this.bChooseLocation);
       this.tSearch.Controls.Add(this.iLocation);
       this.tSearch.Controls.Add(this.label11);
       this.tSearch.Controls.Add(this.iFindWords);
       this.tSearch.Controls.Add(this.iRegex);
       this.tSearch.Controls.Add(this.label1);
       this.tSearch.Controls.Add(this.iReplacement);
       this.tSearch.Controls.Add(this.label2);
       this.tSearch.Controls.Add(this.iQuery);
       this.tSearch.Controls.Add(this.iCasing);
       this.tSearch.Controls.Add(this.iRecurse);
       this.tSearch.Controls.Add(this.iPreview);
       this.tSearch.Location = new System.Drawing.Point(4, 22);
       this.tSearch.Name = "tSearch";
       this.tSearch.Padding = new System.Windows.Forms.Padding(3);
       this.tSearch.Size = new System.Drawing.Size(690, 177);
       this.tSearch.TabIndex = 0;
       this.tSearch.Text = "Suche";
       this.tSearch.UseVisualStyleBackColor = true;
       // 
       // label13
       // 
       this.label13.AutoSize = true;
       this.label13.Location = new System.Drawing.Point(6, 132);
       this.label13.Name = "label13";
       this.label13.Size = new System.Drawing.Size(50, 13);
       this.label13.TabIndex = 24;
       this.label13.Text = "Optionen";
       // 
       // iLines
       // 
       this.iLines.AutoSize = true;
       this.iLines.Checked = true;
       this.iLines.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iLines.Location = new System.Drawing.Point(508, 154);
       this.iLines.Name = "iLines";
       this.iLines.Size = new System.Drawing.Size(160, 17);
       this.iLines.TabIndex = 23;
       this.iLines.Text = "Text zeilenweise verarbeiten";
       this.iLines.UseVisualStyleBackColor = true;
       this.iLines.CheckedChanged += new System.EventHandler(this.iLines_CheckedChanged);
       // 
       // bDel
       // 
       this.bDel.AutoSize = true;
       this.bDel.Enabled = false;
       this.bDel.Location = new System.Drawing.Point(624, 117);
       this.bDel.Name = "bDel";
       this.bDel.Size = new System.Drawing.Size(53, 13);
       this.bDel.TabIndex = 22;
       this.bDel.TabStop = true;
       this.bDel.Text = "Entfernen";
       this.bDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bDel_LinkClicked);
       // 
       // bAdd
       // 
       this.bAdd.AutoSize = true;
       this.bAdd.Enabled = false;
       this.bAdd.Location = new System.Drawing.Point(557, 117);
       this.bAdd.Name = "bAdd";
       this.bAdd.Size = new System.Drawing.Size(61, 13);
       this.bAdd.TabIndex = 21;
       this.bAdd.TabStop = true;
       this.bAdd.Text = "Hinzufügen";
       this.bAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bAdd_LinkClicked);
       // 
       // iMultiReplacement
       // 
       this.iMultiReplacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.iMultiReplacement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
       this.iMultiReplacement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
       this.iMultiReplacement.Enabled = false;
       this.iMultiReplacement.Location = new System.Drawing.Point(557, 94);
       this.iMultiReplacement.Name = "iMultiReplacement";
       this.iMultiReplacement.Size = new System.Drawing.Size(127, 20);
       this.iMultiReplacement.TabIndex = 20;
       this.iMultiReplacement.TextChanged += new System.EventHandler(this.iMultiReplacement_TextChanged);
       // 
       // label12
       // 
       this.label12.AutoSize = true;
       this.label12.Location = new System.Drawing.Point(587, 78);
       this.label12.Name = "label12";
       this.label12.Size = new System.Drawing.Size(63, 13);
       this.label12.TabIndex = 19;
       this.label12.Text = "ersetzen mit";
       // 
       // iMultiQuery
       // 
       this.iMultiQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.iMultiQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
       this.iMultiQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
       this.iMultiQuery.Enabled = false;
       this.iMultiQuery.Location = new System.Drawing.Point(557, 55);
       this.iMultiQuery.Name = "iMultiQuery";
       this.iMultiQuery.Size = new System.Drawing.Size(127, 20);
       this.iMultiQuery.TabIndex = 18;
       this.iMultiQuery.TextChanged += new System.EventHandler(this.iMultiQuery_TextChanged);
       // 
       // lMultiReplace
       // 
       this.lMultiReplace.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cQuery});
       this.lMultiReplace.Enabled = false;
       this.lMultiReplace.FullRowSelect = true;
       this.lMultiReplace.GridLines = true;
       this.lMultiReplace.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
       this.lMultiReplace.HideSelection = false;
       this.lMultiReplace.Location = new System.Drawing.Point(354, 55);
       this.lMultiReplace.Name = "lMultiReplace";
       this.lMultiReplace.ShowItemToolTips = true;
       this.lMultiReplace.Size = new System.Drawing.Size(197, 70);
       this.lMultiReplace.Sorting = System.Windows.Forms.SortOrder.Ascending;
       this.lMultiReplace.TabIndex = 17;
       this.lMultiReplace.UseCompatibleStateImageBehavior = false;
       this.lMultiReplace.View = System.Windows.Forms.View.Details;
       this.lMultiReplace.SelectedIndexChanged += new System.EventHandler(this.lMultiReplace_SelectedIndexChanged);
       // 
       // cQuery
       // 
       this.cQuery.Text = "Action";
       this.cQuery.Width = 170;
       // 
       // iMultiReplace
       // 
       this.iMultiReplace.AutoSize = true;
       this.iMultiReplace.Location = new System.Drawing.Point(354, 32);
       this.iMultiReplace.Name = "iMultiReplace";
       this.iMultiReplace.Size = new System.Drawing.Size(107, 17);
       this.iMultiReplace.TabIndex = 16;
       this.iMultiReplace.TabStop = true;
       this.iMultiReplace.Text = "Mehrere ersetzen";
       this.iMultiReplace.UseVisualStyleBackColor = true;
       this.iMultiReplace.CheckedChanged += new System.EventHandler(this.iMultiReplace_CheckedChanged);
       // 
       // iSingleReplace
       // 
       this.iSingleReplace.AutoSize = true;
       this.iSingleReplace.Checked = true;
       this.iSingleReplace.Location = new System.Drawing.Point(93, 32);
       this.iSingleReplace.Name = "iSingleReplace";
       this.iSingleReplace.Size = new System.Drawing.Size(164, 17);
       this.iSingleReplace.TabIndex = 14;
       this.iSingleReplace.TabStop = true;
       this.iSingleReplace.Text = "Einfaches Suchen / Ersetzen";
       this.iSingleReplace.UseVisualStyleBackColor = true;
       this.iSingleReplace.CheckedChanged += new System.EventHandler(this.iSingleReplace_CheckedChanged);
       // 
       // bDeleteLocation
       // 
       this.bDeleteLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.bDeleteLocation.AutoSize = true;
       this.bDeleteLocation.Enabled = false;
       this.bDeleteLocation.Location = new System.Drawing.Point(636, 9);
       this.bDeleteLocation.Name = "bDeleteLocation";
       this.bDeleteLocation.Size = new System.Drawing.Size(48, 13);
       this.bDeleteLocation.TabIndex = 13;
       this.bDeleteLocation.TabStop = true;
       this.bDeleteLocation.Text = "Löschen";
       this.bDeleteLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bDeleteLocation_LinkClicked);
       // 
       // bChooseLocation
       // 
       this.bChooseLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.bChooseLocation.AutoSize = true;
       this.bChooseLocation.Location = new System.Drawing.Point(586, 9);
       this.bChooseLocation.Name = "bChooseLocation";
       this.bChooseLocation.Size = new System.Drawing.Size(44, 13);
       this.bChooseLocation.TabIndex = 12;
       this.bChooseLocation.TabStop = true;
       this.bChooseLocation.Text = "Wählen";
       this.bChooseLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bChooseLocation_LinkClicked);
       // 
       // iLocation
       // 
       this.iLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.iLocation.Location = new System.Drawing.Point(93, 6);
       this.iLocation.Name = "iLocation";
       this.iLocation.ReadOnly = true;
       this.iLocation.Size = new System.Drawing.Size(487, 20);
       this.iLocation.TabIndex = 11;
       this.iLocation.TextChanged += new System.EventHandler(this.iLocation_TextChanged);
       // 
       // label11
       // 
       this.label11.AutoSize = true;
       this.label11.Location = new System.Drawing.Point(6, 9);
       this.label11.Name = "label11";
       this.label11.Size = new System.Drawing.Size(49, 13);
       this.label11.TabIndex = 10;
       this.label11.Text = "Suche in";
       // 
       // iFindWords
       // 
       this.iFindWords.AutoSize = true;
       this.iFindWords.Location = new System.Drawing.Point(93, 154);
       this.iFindWords.Name = "iFindWords";
       this.iFindWords.Size = new System.Drawing.Size(142, 17);
       this.iFindWords.TabIndex = 9;
       this.iFindWords.Text = "Nur ganze Wörter finden";
       this.iFindWords.UseVisualStyleBackColor = true;
       this.iFindWords.CheckedChanged += new System.EventHandler(this.iFindWords_CheckedChanged);
       // 
       // iRegex
       // 
       this.iRegex.AutoSize = true;
       this.iRegex.Location = new System.Drawing.Point(508, 131);
       this.iRegex.Name = "iRegex";
       this.iRegex.Size = new System.Drawing.Size(179, 17);
       this.iRegex.TabIndex = 8;
       this.iRegex.Text = "Reguläre Ausdrücke verarbeiten";
       this.iRegex.UseVisualStyleBackColor = true;
       this.iRegex.CheckedChanged += new System.EventHandler(this.iRegex_CheckedChanged);
       // 
       // label1
       // 
       this.label1.AutoSize = true;
       this.label1.Location = new System.Drawing.Point(6, 34);
       this.label1.Name = "label1";
       this.label1.Size = new System.Drawing.Size(73, 13);
       this.label1.TabIndex = 0;
       this.label1.Text = "Suchbegriff(e)";
       // 
       // iReplacement
       // 
       this.iReplacement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
       this.iReplacement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
       this.iReplacement.Location = new System.Drawing.Point(160, 105);
       this.iReplacement.Name = "iReplacement";
       this.iReplacement.Size = new System.Drawing.Size(188, 20);
       this.iReplacement.TabIndex = 7;
       // 
       // label2
       // 
       this.label2.AutoSize = true;
       this.label2.Location = new System.Drawing.Point(90, 108);
       this.label2.Name = "label2";
       this.label2.Size = new System.Drawing.Size(64, 13);
       this.label2.TabIndex = 1;
       this.label2.Text = "Ersetzen mit";
       // 
       // iQuery
       // 
       this.iQuery.AcceptsReturn = true;
       this.iQuery.HideSelection = false;
       this.iQuery.Location = new System.Drawing.Point(93, 55);
       this.iQuery.Multiline = true;
       this.iQuery.Name = "iQuery";
       this.iQuery.ScrollBars = System.Windows.Forms.ScrollBars.Both;
       this.iQuery.Size = new System.Drawing.Size(255, 44);
       this.iQuery.TabIndex = 6;
       this.iQuery.TextChanged += new System.EventHandler(this.iQuery_TextChanged);
       // 
       // iCasing
       // 
       this.iCasing.AutoSize = true;
       this.iCasing.Checked = true;
       this.iCasing.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iCasing.Location = new System.Drawing.Point(93, 131);
       this.iCasing.Name = "iCasing";
       this.iCasing.Size = new System.Drawing.Size(178, 17);
       this.iCasing.TabIndex = 2;
       this.iCasing.Text = "Groß/Kleinschreibung ignorieren";
       this.iCasing.UseVisualStyleBackColor = true;
       this.iCasing.CheckedChanged += new System.EventHandler(this.iCasing_CheckedChanged);
       // 
       // iRecurse
       // 
       this.iRecurse.AutoSize = true;
       this.iRecurse.Checked = true;
       this.iRecurse.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iRecurse.Location = new System.Drawing.Point(297, 131);
       this.iRecurse.Name = "iRecurse";
       this.iRecurse.Size = new System.Drawing.Size(184, 17);
       this.iRecurse.TabIndex = 4;
       this.iRecurse.Text = "Verzeichnisse rekursiv abarbeiten";
       this.iRecurse.UseVisualStyleBackColor = true;
       this.iRecurse.CheckedChanged += new System.EventHandler(this.iRecurse_CheckedChanged);
       // 
       // iPreview
       // 
       this.iPreview.AutoSize = true;
       this.iPreview.Checked = true;
       this.iPreview.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iPreview.Location = new System.Drawing.Point(297, 154);
       this.iPreview.Name = "iPreview";
       this.iPreview.Size = new System.Drawing.Size(120, 17);
       this.iPreview.TabIndex = 3;
       this.iPreview.Text = "Vorschau aktivieren";
       this.iPreview.UseVisualStyleBackColor = true;
       this.iPreview.CheckedChanged += new System.EventHandler(this.iPreview_CheckedChanged);
       // 
       // tExcludes
       // 
       this.tExcludes.Controls.Add(this.label3);
       this.tExcludes.Controls.Add(this.iExclude);
       this.tExcludes.Location = new System.Drawing.Point(4, 22);
       this.tExcludes.Name = "tExcludes";
       this.tExcludes.Padding = new System.Windows.Forms.Padding(3);
       this.tExcludes.Size = new System.Drawing.Size(690, 177);
       this.tExcludes.TabIndex = 1;
       this.tExcludes.Text = "Ausschließen";
       this.tExcludes.UseVisualStyleBackColor = true;
       // 
       // label3
       // 
       this.label3.AutoSize = true;
       this.label3.Location = new System.Drawing.Point(6, 3);
       this.label3.Name = "label3";
       this.label3.Size = new System.Drawing.Size(73, 39);
       this.label3.TabIndex = 7;
       this.label3.Text = "Suchbegriff(e)\r\n(Regex wie\r\ndefiniert)";
       // 
       // iExclude
       // 
       this.iExclude.AcceptsReturn = true;
       this.iExclude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.iExclude.HideSelection = false;
       this.iExclude.Location = new System.Drawing.Point(93, 6);
       this.iExclude.Multiline = true;
       this.iExclude.Name = "iExclude";
       this.iExclude.ScrollBars = System.Windows.Forms.ScrollBars.Both;
       this.iExclude.Size = new System.Drawing.Size(591, 165);
       this.iExclude.TabIndex = 8;
       this.iExclude.TextChanged += new System.EventHandler(this.iExclude_TextChanged);
       // 
       // tFileFilter
       // 
       this.tFileFilter.Controls.Add(this.iRXFileFilter);
       this.tFileFilter.Controls.Add(this.groupBox4);
       this.tFileFilter.Controls.Add(this.groupBox3);
       this.tFileFilter.Controls.Add(this.label6);
       this.tFileFilter.Controls.Add(this.iFileFilter);
       this.tFileFilter.Location = new System.Drawing.Point(4, 22);
       this.tFileFilter.Name = "tFileFilter";
       this.tFileFilter.Size = new System.Drawing.Size(690, 177);
       this.tFileFilter.TabIndex = 2;
       this.tFileFilter.Text = "Dateien";
       this.tFileFilter.UseVisualStyleBackColor = true;
       // 
       // iRXFileFilter
       // 
       this.iRXFileFilter.AutoSize = true;
       this.iRXFileFilter.Location = new System.Drawing.Point(225, 156);
       this.iRXFileFilter.Name = "iRXFileFilter";
       this.iRXFileFilter.Size = new System.Drawing.Size(120, 17);
       this.iRXFileFilter.TabIndex = 12;
       this.iRXFileFilter.Text = "Regulärer Ausdruck";
       this.iRXFileFilter.UseVisualStyleBackColor = true;
       this.iRXFileFilter.CheckedChanged += new System.EventHandler(this.iRXFileFilter_CheckedChanged);
       // 
       // groupBox4
       // 
       this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.groupBox4.Controls.Add(this.iImageMeta);
       this.groupBox4.Controls.Add(this.bEditTypes);
       this.groupBox4.Controls.Add(this.iDisableType);
       this.groupBox4.Controls.Add(this.iEnableType);
       this.groupBox4.Controls.Add(this.lTypes);
       this.groupBox4.Location = new System.Drawing.Point(351, 3);
       this.groupBox4.Name = "groupBox4";
       this.groupBox4.Size = new System.Drawing.Size(336, 167);
       this.groupBox4.TabIndex = 11;
       this.groupBox4.TabStop = false;
       this.groupBox4.Text = "Dateitypen";
       // 
       // iImageMeta
       // 
       this.iImageMeta.AutoSize = true;
       this.iImageMeta.Checked = true;
       this.iImageMeta.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iImageMeta.Location = new System.Drawing.Point(6, 142);
       this.iImageMeta.Name = "iImageMeta";
       this.iImageMeta.Size = new System.Drawing.Size(203, 17);
       this.iImageMeta.TabIndex = 13;
       this.iImageMeta.Text = "Meta-Daten von Bildern durchsuchen";
       this.iImageMeta.UseVisualStyleBackColor = true;
       this.iImageMeta.CheckedChanged += new System.EventHandler(this.iImageMeta_CheckedChanged);
       // 
       // bEditTypes
       // 
       this.bEditTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.bEditTypes.AutoSize = true;
       this.bEditTypes.Location = new System.Drawing.Point(219, 139);
       this.bEditTypes.Name = "bEditTypes";
       this.bEditTypes.Size = new System.Drawing.Size(111, 13);
       this.bEditTypes.TabIndex = 12;
       this.bEditTypes.TabStop = true;
       this.bEditTypes.Text = "Dateitypen bearbeiten";
       this.bEditTypes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bEditTypes_LinkClicked);
       // 
       // iDisableType
       // 
       this.iDisableType.AutoSize = true;
       this.iDisableType.Location = new System.Drawing.Point(74, 19);
       this.iDisableType.Name = "iDisableType";
       this.iDisableType.Size = new System.Drawing.Size(74, 17);
       this.iDisableType.TabIndex = 11;
       this.iDisableType.Text = "deaktiviert";
       this.iDisableType.UseVisualStyleBackColor = true;
       this.iDisableType.CheckedChanged += new System.EventHandler(this.iDisableType_CheckedChanged);
       // 
       // iEnableType
       // 
       this.iEnableType.AutoSize = true;
       this.iEnableType.Checked = true;
       this.iEnableType.Location = new System.Drawing.Point(6, 19);
       this.iEnableType.Name = "iEnableType";
       this.iEnableType.Size = new System.Drawing.Size(62, 17);
       this.iEnableType.TabIndex = 10;
       this.iEnableType.TabStop = true;
       this.iEnableType.Text = "aktiviert";
       this.iEnableType.UseVisualStyleBackColor = true;
       this.iEnableType.CheckedChanged += new System.EventHandler(this.iEnableType_CheckedChanged);
       // 
       // lTypes
       // 
       this.lTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.lTypes.CheckOnClick = true;
       this.lTypes.FormattingEnabled = true;
       this.lTypes.HorizontalScrollbar = true;
       this.lTypes.Location = new System.Drawing.Point(6, 42);
       this.lTypes.Name = "lTypes";
       this.lTypes.ScrollAlwaysVisible = true;
       this.lTypes.Size = new System.Drawing.Size(324, 94);
       this.lTypes.Sorted = true;
       this.lTypes.TabIndex = 9;
       this.lTypes.SelectedIndexChanged += new System.EventHandler(this.lTypes_SelectedIndexChanged);
       // 
       // groupBox3
       // 
       this.groupBox3.Controls.Add(this.iNoExt);
       this.groupBox3.Controls.Add(this.iEnableExt);
       this.groupBox3.Controls.Add(this.iDisableExt);
       this.groupBox3.Controls.Add(this.iExt);
       this.groupBox3.Location = new System.Drawing.Point(3, 3);
       this.groupBox3.Name = "groupBox3";
       this.groupBox3.Size = new System.Drawing.Size(342, 145);
       this.groupBox3.TabIndex = 10;
       this.groupBox3.TabStop = false;
       this.groupBox3.Text = "Dateierweiterungen";
       // 
       // iNoExt
       // 
       this.iNoExt.AutoSize = true;
       this.iNoExt.Location = new System.Drawing.Point(6, 122);
       this.iNoExt.Name = "iNoExt";
       this.iNoExt.Size = new System.Drawing.Size(205, 17);
       this.iNoExt.TabIndex = 8;
       this.iNoExt.Text = "Dateien ohne Dateierweiterung finden";
       this.iNoExt.UseVisualStyleBackColor = true;
       this.iNoExt.CheckedChanged += new System.EventHandler(this.iNoExt_CheckedChanged);
       // 
       // iEnableExt
       // 
       this.iEnableExt.AutoSize = true;
       this.iEnableExt.Checked = true;
       this.iEnableExt.Location = new System.Drawing.Point(6, 19);
       this.iEnableExt.Name = "iEnableExt";
       this.iEnableExt.Size = new System.Drawing.Size(62, 17);
       this.iEnableExt.TabIndex = 6;
       this.iEnableExt.TabStop = true;
       this.iEnableExt.Text = "aktiviert";
       this.iEnableExt.UseVisualStyleBackColor = true;
       this.iEnableExt.CheckedChanged += new System.EventHandler(this.iEnableExt_CheckedChanged);
       // 
       // iDisableExt
       // 
       this.iDisableExt.AutoSize = true;
       this.iDisableExt.Location = new System.Drawing.Point(74, 19);
       this.iDisableExt.Name = "iDisableExt";
       this.iDisableExt.Size = new System.Drawing.Size(74, 17);
       this.iDisableExt.TabIndex = 7;
       this.iDisableExt.Text = "deaktiviert";
       this.iDisableExt.UseVisualStyleBackColor = true;
       this.iDisableExt.CheckedChanged += new System.EventHandler(this.iDisableExt_CheckedChanged);
       // 
       // iExt
       // 
       this.iExt.AcceptsReturn = true;
       this.iExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.iExt.Location = new System.Drawing.Point(6, 42);
       this.iExt.Multiline = true;
       this.iExt.Name = "iExt";
       this.iExt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
       this.iExt.Size = new System.Drawing.Size(330, 74);
       this.iExt.TabIndex = 3;
       this.iExt.TextChanged += new System.EventHandler(this.iExt_TextChanged);
       // 
       // label6
       // 
       this.label6.AutoSize = true;
       this.label6.Location = new System.Drawing.Point(0, 157);
       this.label6.Name = "label6";
       this.label6.Size = new System.Drawing.Size(63, 13);
       this.label6.TabIndex = 2;
       this.label6.Text = "Suchmuster";
       // 
       // iFileFilter
       // 
       this.iFileFilter.Location = new System.Drawing.Point(86, 154);
       this.iFileFilter.MaxLength = 255;
       this.iFileFilter.Name = "iFileFilter";
       this.iFileFilter.Size = new System.Drawing.Size(133, 20);
       this.iFileFilter.TabIndex = 5;
       this.iFileFilter.TextChanged += new System.EventHandler(this.iFileFilter_TextChanged);
       // 
       // tTimeFilter
       // 
       this.tTimeFilter.Controls.Add(this.iAccess);
       this.tTimeFilter.Controls.Add(this.iToTime);
       this.tTimeFilter.Controls.Add(this.iFromTime);
       this.tTimeFilter.Controls.Add(this.iChanged);
       this.tTimeFilter.Controls.Add(this.iCreated);
       this.tTimeFilter.Controls.Add(this.iToDate);
       this.tTimeFilter.Controls.Add(this.iFromDate);
       this.tTimeFilter.Controls.Add(this.label8);
       this.tTimeFilter.Controls.Add(this.label7);
       this.tTimeFilter.Controls.Add(this.iFilterDirectories);
       this.tTimeFilter.Controls.Add(this.iFilterFiles);
       this.tTimeFilter.Location = new System.Drawing.Point(4, 22);
       this.tTimeFilter.Name = "tTimeFilter";
       this.tTimeFilter.Size = new System.Drawing.Size(690, 177);
       this.tTimeFilter.TabIndex = 3;
       this.tTimeFilter.Text = "Zeit";
       this.tTimeFilter.UseVisualStyleBackColor = true;
       // 
       // iAccess
       // 
       this.iAccess.AutoSize = true;
       this.iAccess.Location = new System.Drawing.Point(239, 48);
       this.iAccess.Name = "iAccess";
       this.iAccess.Size = new System.Drawing.Size(162, 17);
       this.iAccess.TabIndex = 10;
       this.iAccess.TabStop = true;
       this.iAccess.Text = "Zeitpunkt des letzten Zugriffs";
       this.iAccess.UseVisualStyleBackColor = true;
       // 
       // iToTime
       // 
       this.iToTime.Enabled = false;
       this.iToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
       this.iToTime.Location = new System.Drawing.Point(287, 103);
       this.iToTime.Name = "iToTime";
       this.iToTime.ShowCheckBox = true;
       this.iToTime.ShowUpDown = true;
       this.iToTime.Size = new System.Drawing.Size(89, 20);
       this.iToTime.TabIndex = 9;
       this.iToTime.ValueChanged += new System.EventHandler(this.iToTime_ValueChanged);
       // 
       // iFromTime
       // 
       this.iFromTime.Enabled = false;
       this.iFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
       this.iFromTime.Location = new System.Drawing.Point(287, 77);
       this.iFromTime.Name = "iFromTime";
       this.iFromTime.ShowCheckBox = true;
       this.iFromTime.ShowUpDown = true;
       this.iFromTime.Size = new System.Drawing.Size(89, 20);
       this.iFromTime.TabIndex = 8;
       this.iFromTime.ValueChanged += new System.EventHandler(this.iFromTime_ValueChanged);
       // 
       // iChanged
       // 
       this.iChanged.AutoSize = true;
       this.iChanged.Enabled = false;
       this.iChanged.Location = new System.Drawing.Point(239, 25);
       this.iChanged.Name = "iChanged";
       this.iChanged.Size = new System.Drawing.Size(171, 17);
       this.iChanged.TabIndex = 7;
       this.iChanged.Text = "Zeitpunkt der letzten Änderung";
       this.iChanged.UseVisualStyleBackColor = true;
       this.iChanged.CheckedChanged += new System.EventHandler(this.iChanged_CheckedChanged);
       // 
       // iCreated
       // 
       this.iCreated.AutoSize = true;
       this.iCreated.Checked = true;
       this.iCreated.Enabled = false;
       this.iCreated.Location = new System.Drawing.Point(239, 2);
       this.iCreated.Name = "iCreated";
       this.iCreated.Size = new System.Drawing.Size(137, 17);
       this.iCreated.TabIndex = 6;
       this.iCreated.TabStop = true;
       this.iCreated.Text = "Zeitpunkt der Erstellung";
       this.iCreated.UseVisualStyleBackColor = true;
       this.iCreated.CheckedChanged += new System.EventHandler(this.iCreated_CheckedChanged);
       // 
       // iToDate
       // 
       this.iToDate.Enabled = false;
       this.iToDate.Location = new System.Drawing.Point(81, 104);
       this.iToDate.Name = "iToDate";
       this.iToDate.ShowCheckBox = true;
       this.iToDate.Size = new System.Drawing.Size(200, 20);
       this.iToDate.TabIndex = 5;
       this.iToDate.ValueChanged += new System.EventHandler(this.iToDate_ValueChanged);
       // 
       // iFromDate
       // 
       this.iFromDate.Enabled = false;
       this.iFromDate.Location = new System.Drawing.Point(81, 78);
       this.iFromDate.Name = "iFromDate";
       this.iFromDate.ShowCheckBox = true;
       this.iFromDate.Size = new System.Drawing.Size(200, 20);
       this.iFromDate.TabIndex = 4;
       this.iFromDate.ValueChanged += new System.EventHandler(this.iFromDate_ValueChanged);
       // 
       // label8
       // 
       this.label8.AutoSize = true;
       this.label8.Location = new System.Drawing.Point(3, 110);
       this.label8.Name = "label8";
       this.label8.Size = new System.Drawing.Size(21, 13);
       this.label8.TabIndex = 3;
       this.label8.Text = "Bis";
       // 
       // label7
       // 
       this.label7.AutoSize = true;
       this.label7.Location = new System.Drawing.Point(3, 84);
       this.label7.Name = "label7";
       this.label7.Size = new System.Drawing.Size(26, 13);
       this.label7.TabIndex = 2;
       this.label7.Text = "Von";
       // 
       // iFilterDirectories
       // 
       this.iFilterDirectories.AutoSize = true;
       this.iFilterDirectories.Location = new System.Drawing.Point(3, 26);
       this.iFilterDirectories.Name = "iFilterDirectories";
       this.iFilterDirectories.Size = new System.Drawing.Size(163, 17);
       this.iFilterDirectories.TabIndex = 1;
       this.iFilterDirectories.Text = "Auf Verzeichnisse anwenden";
       this.iFilterDirectories.UseVisualStyleBackColor = true;
       this.iFilterDirectories.CheckedChanged += new System.EventHandler(this.iFilterDirectories_CheckedChanged);
       // 
       // iFilterFiles
       // 
       this.iFilterFiles.AutoSize = true;
       this.iFilterFiles.Location = new System.Drawing.Point(3, 3);
       this.iFilterFiles.Name = "iFilterFiles";
       this.iFilterFiles.Size = new System.Drawing.Size(135, 17);
       this.iFilterFiles.TabIndex = 0;
       this.iFilterFiles.Text = "Auf Dateien anwenden";
       this.iFilterFiles.UseVisualStyleBackColor = true;
       this.iFilterFiles.CheckedChanged += new System.EventHandler(this.iFilterFiles_CheckedChanged);
       // 
       // tSize
       // 
       this.tSize.Controls.Add(this.iUseSizeTo);
       this.tSize.Controls.Add(this.iUseSizeFrom);
       this.tSize.Controls.Add(this.iSizeToMode);
       this.tSize.Controls.Add(this.iSizeFromMode);
       this.tSize.Controls.Add(this.iSizeTo);
       this.tSize.Controls.Add(this.iSizeFrom);
       this.tSize.Controls.Add(this.iSizeDirectories);
       this.tSize.Controls.Add(this.iSizeFiles);
       this.tSize.Location = new System.Drawing.Point(4, 22);
       this.tSize.Name = "tSize";
       this.tSize.Size = new System.Drawing.Size(690, 177);
       this.tSize.TabIndex = 6;
       this.tSize.Text = "Größe";
       this.tSize.UseVisualStyleBackColor = true;
       // 
       // iUseSizeTo
       // 
       this.iUseSizeTo.AutoSize = true;
       this.iUseSizeTo.Enabled = false;
       this.iUseSizeTo.Location = new System.Drawing.Point(3, 76);
       this.iUseSizeTo.Name = "iUseSizeTo";
       this.iUseSizeTo.Size = new System.Drawing.Size(40, 17);
       this.iUseSizeTo.TabIndex = 11;
       this.iUseSizeTo.Text = "Bis";
       this.iUseSizeTo.UseVisualStyleBackColor = true;
       this.iUseSizeTo.CheckedChanged += new System.EventHandler(this.iUseSizeTo_CheckedChanged);
       // 
       // iUseSizeFrom
       // 
       this.iUseSizeFrom.AutoSize = true;
       this.iUseSizeFrom.Enabled = false;
       this.iUseSizeFrom.Location = new System.Drawing.Point(3, 50);
       this.iUseSizeFrom.Name = "iUseSizeFrom";
       this.iUseSizeFrom.Size = new System.Drawing.Size(45, 17);
       this.iUseSizeFrom.TabIndex = 10;
       this.iUseSizeFrom.Text = "Von";
       this.iUseSizeFrom.UseVisualStyleBackColor = true;
       this.iUseSizeFrom.CheckedChanged += new System.EventHandler(this.iUseSizeFrom_CheckedChanged);
       // 
       // iSizeToMode
       // 
       this.iSizeToMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
       this.iSizeToMode.Enabled = false;
       this.iSizeToMode.FormattingEnabled = true;
       this.iSizeToMode.Items.AddRange(new object[] {
            "Byte",
            "KiloByte",
            "MegaByte",
            "GigaByte"});
       this.iSizeToMode.Location = new System.Drawing.Point(212, 74);
       this.iSizeToMode.Name = "iSizeToMode";
       this.iSizeToMode.Size = new System.Drawing.Size(121, 21);
       this.iSizeToMode.TabIndex = 9;
       this.iSizeToMode.SelectedIndexChanged += new System.EventHandler(this.iSizeToMode_SelectedIndexChanged);
       // 
       // iSizeFromMode
       // 
       this.iSizeFromMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
       this.iSizeFromMode.Enabled = false;
       this.iSizeFromMode.FormattingEnabled = true;
       this.iSizeFromMode.Items.AddRange(new object[] {
            "Byte",
            "KiloByte",
            "MegaByte",
            "GigaByte"});
       this.iSizeFromMode.Location = new System.Drawing.Point(212, 48);
       this.iSizeFromMode.Name = "iSizeFromMode";
       this.iSizeFromMode.Size = new System.Drawing.Size(121, 21);
       this.iSizeFromMode.TabIndex = 8;
       this.iSizeFromMode.SelectedIndexChanged += new System.EventHandler(this.iSizeFromMode_SelectedIndexChanged);
       // 
       // iSizeTo
       // 
       this.iSizeTo.Enabled = false;
       this.iSizeTo.Location = new System.Drawing.Point(86, 75);
       this.iSizeTo.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
       this.iSizeTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
       this.iSizeTo.Name = "iSizeTo";
       this.iSizeTo.Size = new System.Drawing.Size(120, 20);
       this.iSizeTo.TabIndex = 7;
       this.iSizeTo.ThousandsSeparator = true;
       this.iSizeTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
       this.iSizeTo.ValueChanged += new System.EventHandler(this.iSizeTo_ValueChanged);
       // 
       // iSizeFrom
       // 
       this.iSizeFrom.Enabled = false;
       this.iSizeFrom.Location = new System.Drawing.Point(86, 49);
       this.iSizeFrom.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
       this.iSizeFrom.Name = "iSizeFrom";
       this.iSizeFrom.Size = new System.Drawing.Size(120, 20);
       this.iSizeFrom.TabIndex = 6;
       this.iSizeFrom.ThousandsSeparator = true;
       this.iSizeFrom.ValueChanged += new System.EventHandler(this.iSizeFrom_ValueChanged);
       // 
       // iSizeDirectories
       // 
       this.iSizeDirectories.AutoSize = true;
       this.iSizeDirectories.Location = new System.Drawing.Point(3, 26);
       this.iSizeDirectories.Name = "iSizeDirectories";
       this.iSizeDirectories.Size = new System.Drawing.Size(163, 17);
       this.iSizeDirectories.TabIndex = 3;
       this.iSizeDirectories.Text = "Auf Verzeichnisse anwenden";
       this.iSizeDirectories.UseVisualStyleBackColor = true;
       this.iSizeDirectories.CheckedChanged += new System.EventHandler(this.iSizeDirectories_CheckedChanged);
       // 
       // iSizeFiles
       // 
       this.iSizeFiles.AutoSize = true;
       this.iSizeFiles.Location = new System.Drawing.Point(3, 3);
       this.iSizeFiles.Name = "iSizeFiles";
       this.iSizeFiles.Size = new System.Drawing.Size(135, 17);
       this.iSizeFiles.TabIndex = 2;
       this.iSizeFiles.Text = "Auf Dateien anwenden";
       this.iSizeFiles.UseVisualStyleBackColor = true;
       this.iSizeFiles.CheckedChanged += new System.EventHandler(this.iSizeFiles_CheckedChanged);
       // 
       // tAttrib
       // 
       this.tAttrib.Controls.Add(this.iAttrEqual);
       this.tAttrib.Controls.Add(this.iAttrSparse);
       this.tAttrib.Controls.Add(this.iAttrLink);
       this.tAttrib.Controls.Add(this.iAttrNotindexed);
       this.tAttrib.Controls.Add(this.iAttrNormal);
       this.tAttrib.Controls.Add(this.iAttrTemp);
       this.tAttrib.Controls.Add(this.iAttrSystem);
       this.tAttrib.Controls.Add(this.iAttrOffline);
       this.tAttrib.Controls.Add(this.iAttrReadonly);
       this.tAttrib.Controls.Add(this.iAttrHidden);
       this.tAttrib.Controls.Add(this.iAttrEncrypted);
       this.tAttrib.Controls.Add(this.iAttrCompressed);
       this.tAttrib.Controls.Add(this.iAttrArchiv);
       this.tAttrib.Controls.Add(this.iAttrDirectories);
       this.tAttrib.Controls.Add(this.iAttrFiles);
       this.tAttrib.Location = new System.Drawing.Point(4, 22);
       this.tAttrib.Name = "tAttrib";
       this.tAttrib.Size = new System.Drawing.Size(690, 177);
       this.tAttrib.TabIndex = 7;
       this.tAttrib.Text = "Attribute";
       this.tAttrib.UseVisualStyleBackColor = true;
       // 
       // iAttrEqual
       // 
       this.iAttrEqual.AutoSize = true;
       this.iAttrEqual.Location = new System.Drawing.Point(188, 3);
       this.iAttrEqual.Name = "iAttrEqual";
       this.iAttrEqual.Size = new System.Drawing.Size(116, 17);
       this.iAttrEqual.TabIndex = 14;
       this.iAttrEqual.Text = "Attribute 1:1 prüfen";
       this.iAttrEqual.UseVisualStyleBackColor = true;
       this.iAttrEqual.CheckedChanged += new System.EventHandler(this.iAttrEqual_CheckedChanged);
       // 
       // iAttrSparse
       // 
       this.iAttrSparse.AutoSize = true;
       this.iAttrSparse.Location = new System.Drawing.Point(370, 118);
       this.iAttrSparse.Name = "iAttrSparse";
       this.iAttrSparse.Size = new System.Drawing.Size(59, 17);
       this.iAttrSparse.TabIndex = 13;
       this.iAttrSparse.Text = "Sparse";
       this.iAttrSparse.UseVisualStyleBackColor = true;
       this.iAttrSparse.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrLink
       // 
       this.iAttrLink.AutoSize = true;
       this.iAttrLink.Location = new System.Drawing.Point(370, 95);
       this.iAttrLink.Name = "iAttrLink";
       this.iAttrLink.Size = new System.Drawing.Size(46, 17);
       this.iAttrLink.TabIndex = 12;
       this.iAttrLink.Text = "Link";
       this.iAttrLink.UseVisualStyleBackColor = true;
       this.iAttrLink.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrNotindexed
       // 
       this.iAttrNotindexed.AutoSize = true;
       this.iAttrNotindexed.Location = new System.Drawing.Point(370, 72);
       this.iAttrNotindexed.Name = "iAttrNotindexed";
       this.iAttrNotindexed.Size = new System.Drawing.Size(93, 17);
       this.iAttrNotindexed.TabIndex = 11;
       this.iAttrNotindexed.Text = "Nicht indexiert";
       this.iAttrNotindexed.UseVisualStyleBackColor = true;
       this.iAttrNotindexed.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrNormal
       // 
       this.iAttrNormal.AutoSize = true;
       this.iAttrNormal.Location = new System.Drawing.Point(370, 49);
       this.iAttrNormal.Name = "iAttrNormal";
       this.iAttrNormal.Size = new System.Drawing.Size(59, 17);
       this.iAttrNormal.TabIndex = 10;
       this.iAttrNormal.Text = "Normal";
       this.iAttrNormal.UseVisualStyleBackColor = true;
       this.iAttrNormal.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrTemp
       // 
       this.iAttrTemp.AutoSize = true;
       this.iAttrTemp.Location = new System.Drawing.Point(188, 118);
       this.iAttrTemp.Name = "iAttrTemp";
       this.iAttrTemp.Size = new System.Drawing.Size(71, 17);
       this.iAttrTemp.TabIndex = 9;
       this.iAttrTemp.Text = "Temporär";
       this.iAttrTemp.UseVisualStyleBackColor = true;
       this.iAttrTemp.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrSystem
       // 
       this.iAttrSystem.AutoSize = true;
       this.iAttrSystem.Location = new System.Drawing.Point(188, 95);
       this.iAttrSystem.Name = "iAttrSystem";
       this.iAttrSystem.Size = new System.Drawing.Size(60, 17);
       this.iAttrSystem.TabIndex = 8;
       this.iAttrSystem.Text = "System";
       this.iAttrSystem.UseVisualStyleBackColor = true;
       this.iAttrSystem.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrOffline
       // 
       this.iAttrOffline.AutoSize = true;
       this.iAttrOffline.Location = new System.Drawing.Point(188, 72);
       this.iAttrOffline.Name = "iAttrOffline";
       this.iAttrOffline.Size = new System.Drawing.Size(56, 17);
       this.iAttrOffline.TabIndex = 7;
       this.iAttrOffline.Text = "Offline";
       this.iAttrOffline.UseVisualStyleBackColor = true;
       this.iAttrOffline.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrReadonly
       // 
       this.iAttrReadonly.AutoSize = true;
       this.iAttrReadonly.Location = new System.Drawing.Point(188, 49);
       this.iAttrReadonly.Name = "iAttrReadonly";
       this.iAttrReadonly.Size = new System.Drawing.Size(108, 17);
       this.iAttrReadonly.TabIndex = 6;
       this.iAttrReadonly.Text = "Schreibgeschützt";
       this.iAttrReadonly.UseVisualStyleBackColor = true;
       this.iAttrReadonly.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrHidden
       // 
       this.iAttrHidden.AutoSize = true;
       this.iAttrHidden.Location = new System.Drawing.Point(3, 118);
       this.iAttrHidden.Name = "iAttrHidden";
       this.iAttrHidden.Size = new System.Drawing.Size(71, 17);
       this.iAttrHidden.TabIndex = 5;
       this.iAttrHidden.Text = "Versteckt";
       this.iAttrHidden.UseVisualStyleBackColor = true;
       this.iAttrHidden.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrEncrypted
       // 
       this.iAttrEncrypted.AutoSize = true;
       this.iAttrEncrypted.Location = new System.Drawing.Point(3, 95);
       this.iAttrEncrypted.Name = "iAttrEncrypted";
       this.iAttrEncrypted.Size = new System.Drawing.Size(88, 17);
       this.iAttrEncrypted.TabIndex = 4;
       this.iAttrEncrypted.Text = "Verschlüsselt";
       this.iAttrEncrypted.UseVisualStyleBackColor = true;
       this.iAttrEncrypted.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrCompressed
       // 
       this.iAttrCompressed.AutoSize = true;
       this.iAttrCompressed.Location = new System.Drawing.Point(3, 72);
       this.iAttrCompressed.Name = "iAttrCompressed";
       this.iAttrCompressed.Size = new System.Drawing.Size(80, 17);
       this.iAttrCompressed.TabIndex = 3;
       this.iAttrCompressed.Text = "Komprimiert";
       this.iAttrCompressed.UseVisualStyleBackColor = true;
       this.iAttrCompressed.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrArchiv
       // 
       this.iAttrArchiv.AutoSize = true;
       this.iAttrArchiv.Location = new System.Drawing.Point(3, 49);
       this.iAttrArchiv.Name = "iAttrArchiv";
       this.iAttrArchiv.Size = new System.Drawing.Size(56, 17);
       this.iAttrArchiv.TabIndex = 2;
       this.iAttrArchiv.Text = "Archiv";
       this.iAttrArchiv.UseVisualStyleBackColor = true;
       this.iAttrArchiv.CheckedChanged += new System.EventHandler(this.iAttrArchiv_CheckedChanged);
       // 
       // iAttrDirectories
       // 
       this.iAttrDirectories.AutoSize = true;
       this.iAttrDirectories.Location = new System.Drawing.Point(3, 26);
       this.iAttrDirectories.Name = "iAttrDirectories";
       this.iAttrDirectories.Size = new System.Drawing.Size(164, 17);
       this.iAttrDirectories.TabIndex = 1;
       this.iAttrDirectories.Text = "Auf Verzeichnisse Anwenden";
       this.iAttrDirectories.UseVisualStyleBackColor = true;
       this.iAttrDirectories.CheckedChanged += new System.EventHandler(this.iAttrDirectories_CheckedChanged);
       // 
       // iAttrFiles
       // 
       this.iAttrFiles.AutoSize = true;
       this.iAttrFiles.Location = new System.Drawing.Point(3, 3);
       this.iAttrFiles.Name = "iAttrFiles";
       this.iAttrFiles.Size = new System.Drawing.Size(135, 17);
       this.iAttrFiles.TabIndex = 0;
       this.iAttrFiles.Text = "Auf Dateien anwenden";
       this.iAttrFiles.UseVisualStyleBackColor = true;
       this.iAttrFiles.CheckedChanged += new System.EventHandler(this.iAttrFiles_CheckedChanged);
       // 
       // tExtended
       // 
       this.tExtended.Controls.Add(this.iBeep);
       this.tExtended.Controls.Add(this.label5);
       this.tExtended.Controls.Add(this.label4);
       this.tExtended.Controls.Add(this.iPreviewChars);
       this.tExtended.Controls.Add(this.iUseInternalViewer);
       this.tExtended.Controls.Add(this.iOnlyIFilter);
       this.tExtended.Controls.Add(this.iUseIFilter);
       this.tExtended.Controls.Add(this.iPerformance);
       this.tExtended.Controls.Add(this.label10);
       this.tExtended.Controls.Add(this.label9);
       this.tExtended.Controls.Add(this.iChunk);
       this.tExtended.Location = new System.Drawing.Point(4, 22);
       this.tExtended.Name = "tExtended";
       this.tExtended.Size = new System.Drawing.Size(690, 177);
       this.tExtended.TabIndex = 4;
       this.tExtended.Text = "Erweitert";
       this.tExtended.UseVisualStyleBackColor = true;
       // 
       // iBeep
       // 
       this.iBeep.AutoSize = true;
       this.iBeep.Checked = true;
       this.iBeep.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iBeep.Location = new System.Drawing.Point(6, 147);
       this.iBeep.Name = "iBeep";
       this.iBeep.Size = new System.Drawing.Size(183, 17);
       this.iBeep.TabIndex = 10;
       this.iBeep.Text = "Beep nach längeren Operationen";
       this.iBeep.UseVisualStyleBackColor = true;
       // 
       // label5
       // 
       this.label5.AutoSize = true;
       this.label5.Location = new System.Drawing.Point(211, 123);
       this.label5.Name = "label5";
       this.label5.Size = new System.Drawing.Size(227, 13);
       this.label5.TabIndex = 9;
       this.label5.Text = "vor und nach dem Suchbegriff in der Vorschau";
       // 
       // label4
       // 
       this.label4.AutoSize = true;
       this.label4.Location = new System.Drawing.Point(3, 123);
       this.label4.Name = "label4";
       this.label4.Size = new System.Drawing.Size(81, 13);
       this.label4.TabIndex = 8;
       this.label4.Text = "Anzahl Zeichen";
       // 
       // iPreviewChars
       // 
       this.iPreviewChars.Location = new System.Drawing.Point(85, 121);
       this.iPreviewChars.Name = "iPreviewChars";
       this.iPreviewChars.Size = new System.Drawing.Size(120, 20);
       this.iPreviewChars.TabIndex = 7;
       this.iPreviewChars.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
       // 
       // iUseInternalViewer
       // 
       this.iUseInternalViewer.AutoSize = true;
       this.iUseInternalViewer.Checked = true;
       this.iUseInternalViewer.CheckState = System.Windows.Forms.CheckState.Checked;
       this.iUseInternalViewer.Location = new System.Drawing.Point(6, 98);
       this.iUseInternalViewer.Name = "iUseInternalViewer";
       this.iUseInternalViewer.Size = new System.Drawing.Size(180, 17);
       this.iUseInternalViewer.TabIndex = 6;
       this.iUseInternalViewer.Text = "Interne Dateianzeige verwenden";
       this.iUseInternalViewer.UseVisualStyleBackColor = true;
       // 
       // iOnlyIFilter
       // 
       this.iOnlyIFilter.AutoSize = true;
       this.iOnlyIFilter.Enabled = false;
       this.iOnlyIFilter.Location = new System.Drawing.Point(85, 75);
       this.iOnlyIFilter.Name = "iOnlyIFilter";
       this.iOnlyIFilter.Size = new System.Drawing.Size(219, 17);
       this.iOnlyIFilter.TabIndex = 5;
       this.iOnlyIFilter.Text = "Direktes Lesen von Dateien deaktivieren";
       this.iOnlyIFilter.UseVisualStyleBackColor = true;
       this.iOnlyIFilter.CheckedChanged += new System.EventHandler(this.iOnlyIFilter_CheckedChanged);
       // 
       // iUseIFilter
       // 
       this.iUseIFilter.AutoSize = true;
       this.iUseIFilter.Location = new System.Drawing.Point(6, 52);
       this.iUseIFilter.Name = "iUseIFilter";
       this.iUseIFilter.Size = new System.Drawing.Size(326, 17);
       this.iUseIFilter.TabIndex = 4;
       this.iUseIFilter.Text = "Nicht-Text-Dateien mit deren Anwendungen lesen (nur suchen!)";
       this.iUseIFilter.UseVisualStyleBackColor = true;
       this.iUseIFilter.CheckedChanged += new System.EventHandler(this.iUseIFilter_CheckedChanged);
       // 
       // iPerformance
       // 
       this.iPerformance.AutoSize = true;
       this.iPerformance.Location = new System.Drawing.Point(6, 29);
       this.iPerformance.Name = "iPerformance";
       this.iPerformance.Size = new System.Drawing.Size(116, 17);
       this.iPerformance.TabIndex = 3;
       this.iPerformance.Text = "Beste Performance";
       this.iPerformance.UseVisualStyleBackColor = true;
       // 
       // label10
       // 
       this.label10.AutoSize = true;
       this.label10.Location = new System.Drawing.Point(211, 5);
       this.label10.Name = "label10";
       this.label10.Size = new System.Drawing.Size(33, 13);
       this.label10.TabIndex = 2;
       this.label10.Text = "Bytes";
       // 
       // label9
       // 
       this.label9.AutoSize = true;
       this.label9.Location = new System.Drawing.Point(3, 5);
       this.label9.Name = "label9";
       this.label9.Size = new System.Drawing.Size(70, 13);
       this.label9.TabIndex = 1;
       this.label9.Text = "Chunk Größe";
       // 
       // iChunk
       // 
       this.iChunk.Increment = new decimal(new int[] {
            1024,
            0,
            0,
            0});
       this.iChunk.Location = new System.Drawing.Point(85, 3);
       this.iChunk.Maximum = new decimal(new int[] {
            131072,
            0,
            0,
            0});
       this.iChunk.Minimum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
       this.iChunk.Name = "iChunk";
       this.iChunk.Size = new System.Drawing.Size(120, 20);
       this.iChunk.TabIndex = 0;
       this.iChunk.ThousandsSeparator = true;
       this.iChunk.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
       // 
       // tRegex
       // 
       this.tRegex.Controls.Add(this.iRXSingleline);
       this.tRegex.Controls.Add(this.iRXSwap);
       this.tRegex.Controls.Add(this.iRXMultiline);
       this.tRegex.Controls.Add(this.iRXCulture);
       this.tRegex.Location = new System.Drawing.Point(4, 22);
       this.tRegex.Name = "tRegex";
       this.tRegex.Size = new System.Drawing.Size(690, 177);
       this.tRegex.TabIndex = 5;
       this.tRegex.Text = "Regex";
       this.tRegex.UseVisualStyleBackColor = true;
       // 
       // iRXSingleline
       // 
       this.iRXSingleline.AutoSize = true;
       this.iRXSingleline.Location = new System.Drawing.Point(3, 49);
       this.iRXSingleline.Name = "iRXSingleline";
       this.iRXSingleline.Size = new System.Drawing.Size(73, 17);
       this.iRXSingleline.TabIndex = 3;
       this.iRXSingleline.Text = "Eine Zeile";
       this.iRXSingleline.UseVisualStyleBackColor = true;
       this.iRXSingleline.CheckedChanged += new System.EventHandler(this.iRXSingleline_CheckedChanged);
       // 
       // iRXSwap
       // 
       this.iRXSwap.AutoSize = true;
       this.iRXSwap.Location = new System.Drawing.Point(3, 26);
       this.iRXSwap.Name = "iRXSwap";
       this.iRXSwap.Size = new System.Drawing.Size(128, 17);
       this.iRXSwap.TabIndex = 2;
       this.iRXSwap.Text = "Von rechts nach links";
       this.iRXSwap.UseVisualStyleBackColor = true;
       this.iRXSwap.CheckedChanged += new System.EventHandler(this.iRXSwap_CheckedChanged);
       // 
       // iRXMultiline
       // 
       this.iRXMultiline.AutoSize = true;
       this.iRXMultiline.Location = new System.Drawing.Point(3, 72);
       this.iRXMultiline.Name = "iRXMultiline";
       this.iRXMultiline.Size = new System.Drawing.Size(73, 17);
       this.iRXMultiline.TabIndex = 1;
       this.iRXMultiline.Text = "Mehrzeilig";
       this.iRXMultiline.UseVisualStyleBackColor = true;
       this.iRXMultiline.CheckedChanged += new System.EventHandler(this.iRXMultiline_CheckedChanged);
       // 
       // iRXCulture
       // 
       this.iRXCulture.AutoSize = true;
       this.iRXCulture.Location = new System.Drawing.Point(3, 3);
       this.iRXCulture.Name = "iRXCulture";
       this.iRXCulture.Size = new System.Drawing.Size(109, 17);
       this.iRXCulture.TabIndex = 0;
       this.iRXCulture.Text = "Kulturunabhängig";
       this.iRXCulture.UseVisualStyleBackColor = true;
       this.iRXCulture.CheckedChanged += new System.EventHandler(this.iRXCulture_CheckedChanged);
       // 
       // bSearch
       // 
       this.bSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
       this.bSearch.Location = new System.Drawing.Point(541, 479);
       this.bSearch.Name = "bSearch";
       this.bSearch.Size = new System.Drawing.Size(75, 23);
       this.bSearch.TabIndex = 2;
       this.bSearch.Text = "Suchen (F5)";
       this.bSearch.UseVisualStyleBackColor = true;
       this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
       // 
       // bReplace
       // 
       this.bReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
       this.bReplace.Location = new System.Drawing.Point(622, 479);
       this.bReplace.Name = "bReplace";
       this.bReplace.Size = new System.Drawing.Size(100, 23);
       this.bReplace.TabIndex = 3;
       this.bReplace.Text = "Ersetzen (F6)";
       this.bReplace.UseVisualStyleBackColor = true;
       this.bReplace.Click += new System.EventHandler(this.bReplace_Click);
       // 
       // groupBox2
       // 
       this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.groupBox2.Controls.Add(this.Tabs);
       this.groupBox2.Location = new System.Drawing.Point(12, 261);
       this.groupBox2.Name = "groupBox2";
       this.groupBox2.Size = new System.Drawing.Size(710, 212);
       this.groupBox2.TabIndex = 4;
       this.groupBox2.TabStop = false;
       this.groupBox2.Text = "Vorschau / Protokoll";
       // 
       // Tabs
       // 
       this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.Tabs.Controls.Add(this.tPreview);
       this.Tabs.Controls.Add(this.tLog);
       this.Tabs.Location = new System.Drawing.Point(6, 19);
       this.Tabs.Name = "Tabs";
       this.Tabs.SelectedIndex = 0;
       this.Tabs.Size = new System.Drawing.Size(698, 187);
       this.Tabs.TabIndex = 0;
       // 
       // tPreview
       // 
       this.tPreview.Controls.Add(this.lPreview);
       this.tPreview.Location = new System.Drawing.Point(4, 22);
       this.tPreview.Name = "tPreview";
       this.tPreview.Padding = new System.Windows.Forms.Padding(3);
       this.tPreview.Size = new System.Drawing.Size(690, 161);
       this.tPreview.TabIndex = 0;
       this.tPreview.Text = "Vorschau";
       this.tPreview.UseVisualStyleBackColor = true;
       // 
       // lPreview
       // 
       this.lPreview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cFile,
            this.cLine,
            this.cPosition,
            this.cMatch,
            this.cAction});
       this.lPreview.ContextMenuStrip = this.PreviewMenu;
       this.lPreview.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lPreview.FullRowSelect = true;
       this.lPreview.GridLines = true;
       this.lPreview.HideSelection = false;
       this.lPreview.Location = new System.Drawing.Point(3, 3);
       this.lPreview.Name = "lPreview";
       this.lPreview.ShowItemToolTips = true;
       this.lPreview.Size = new System.Drawing.Size(684, 155);
       this.lPreview.Sorting = System.Windows.Forms.SortOrder.Ascending;
       this.lPreview.TabIndex = 0;
       this.lPreview.UseCompatibleStateImageBehavior = false;
       this.lPreview.View = System.Windows.Forms.View.Details;
       this.lPreview.DoubleClick += new System.EventHandler(this.lPreview_DoubleClick);
       // 
       // cFile
       // 
       this.cFile.Text = "Datei";
       this.cFile.Width = 250;
       // 
       // cLine
       // 
       this.cLine.Text = "Zeile";
       this.cLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
       this.cLine.Width = 50;
       // 
       // cPosition
       // 
       this.cPosition.Text = "Position";
       this.cPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
       // 
       // cMatch
       // 
       this.cMatch.Text = "Gefunden";
       this.cMatch.Width = 230;
       // 
       // cAction
       // 
       this.cAction.Text = "Aktion";
       // 
       // PreviewMenu
       // 
       this.PreviewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreviewMenu_Replace,
            this.PreviewMenu_Skip,
            this.toolStripMenuItem2,
            this.PreviewMenu_Open,
            this.PreviewMenu_Explorer});
       this.PreviewMenu.Name = "PreviewMenu";
       this.PreviewMenu.Size = new System.Drawing.Size(178, 98);
       this.PreviewMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PreviewMenu_Opening);
       // 
       // PreviewMenu_Replace
       // 
       this.PreviewMenu_Replace.Name = "PreviewMenu_Replace";
       this.PreviewMenu_Replace.Size = new System.Drawing.Size(177, 22);
       this.PreviewMenu_Replace.Text = "Ersetzen";
       this.PreviewMenu_Replace.Click += new System.EventHandler(this.lPreview_DoubleClick);
       // 
       // PreviewMenu_Skip
       // 
       this.PreviewMenu_Skip.Name = "PreviewMenu_Skip";
       this.PreviewMenu_Skip.Size = new System.Drawing.Size(177, 22);
       this.PreviewMenu_Skip.Text = "Nicht ersetzen";
       this.PreviewMenu_Skip.Click += new System.EventHandler(this.PreviewMenu_Skip_Click);
       // 
       // toolStripMenuItem2
       // 
       this.toolStripMenuItem2.Name = "toolStripMenuItem2";
       this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 6);
       // 
       // PreviewMenu_Open
       // 
       this.PreviewMenu_Open.Name = "PreviewMenu_Open";
       this.PreviewMenu_Open.Size = new System.Drawing.Size(177, 22);
       this.PreviewMenu_Open.Text = "Öffnen / Ausführen";
       this.PreviewMenu_Open.Click += new System.EventHandler(this.PreviewMenu_Open_Click);
       // 
       // PreviewMenu_Explorer
       // 
       this.PreviewMenu_Explorer.Name = "PreviewMenu_Explorer";
       this.PreviewMenu_Explorer.Size = new System.Drawing.Size(177, 22);
       this.PreviewMenu_Explorer.Text = "Explorer";
       this.PreviewMenu_Explorer.Click += new System.EventHandler(this.PreviewMenu_Explorer_Click);
       // 
       // tLog
       // 
       this.tLog.Controls.Add(this.lLog);
       this.tLog.Location = new System.Drawing.Point(4, 22);
       this.tLog.Name = "tLog";
       this.tLog.Padding = new System.Windows.Forms.Padding(3);
       this.tLog.Size = new System.Drawing.Size(690, 161);
       this.tLog.TabIndex = 1;
       this.tLog.Text = "Protokoll";
       this.tLog.UseVisualStyleBackColor = true;
       // 
       // lLog
       // 
       this.lLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cInfo});
       this.lLog.ContextMenuStrip = this.LogMenu;
       this.lLog.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lLog.FullRowSelect = true;
       this.lLog.GridLines = true;
       this.lLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
       this.lLog.HideSelection = false;
       this.lLog.Location = new System.Drawing.Point(3, 3);
       this.lLog.MultiSelect = false;
       this.lLog.Name = "lLog";
       this.lLog.ShowItemToolTips = true;
       this.lLog.Size = new System.Drawing.Size(684, 155);
       this.lLog.TabIndex = 0;
       this.lLog.UseCompatibleStateImageBehavior = false;
       this.lLog.View = System.Windows.Forms.View.Details;
       // 
       // cInfo
       // 
       this.cInfo.Text = "Info";
       this.cInfo.Width = 470;
       // 
       // LogMenu
       // 
       this.LogMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogMenu_Copy});
       this.LogMenu.Name = "LogMenu";
       this.LogMenu.Size = new System.Drawing.Size(222, 26);
       this.LogMenu.Opening += new System.ComponentModel.CancelEventHandler(this.LogMenu_Opening);
       // 
       // LogMenu_Copy
       // 
       this.LogMenu_Copy.Name = "LogMenu_Copy";
       this.LogMenu_Copy.Size = new System.Drawing.Size(221, 22);
       this.LogMenu_Copy.Text = "In Zwischenablage kopieren";
       this.LogMenu_Copy.Click += new System.EventHandler(this.LogMenu_Copy_Click);
       // 
       // GUI
       // 
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.ClientSize = new System.Drawing.Size(734, 514);
       this.Controls.Add(this.groupBox2);
       this.Controls.Add(this.bReplace);
       this.Controls.Add(this.groupBox1);
       this.Controls.Add(this.MainMenu);
       this.Controls.Add(this.bSearch);
       this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
       this.MainMenuStrip = this.MainMenu;
       this.MinimumSize = new System.Drawing.Size(750, 550);
       this.Name = "GUI";
       this.Text = "FileReplace";
       this.Load += new System.EventHandler(this.GUI_Load);
       this.SizeChanged += new System.EventHandler(this.GUI_SizeChanged);
       this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUI_FormClosing);
       this.MainMenu.ResumeLayout(false);
       this.MainMenu.PerformLayout();
       this.groupBox1.ResumeLayout(false);
       this.ParameterTabs.ResumeLayout(false);
       this.tSearch.ResumeLayout(false);
       this.tSearch.PerformLayout();
       this.tExcludes.ResumeLayout(false);
       this.tExcludes.PerformLayout();
       this.tFileFilter.ResumeLayout(false);
       this.tFileFilter.PerformLayout();
       this.groupBox4.ResumeLayout(false);
       this.groupBox4.PerformLayout();
       this.groupBox3.ResumeLayout(false);
       this.groupBox3.PerformLayout();
       this.tTimeFilter.ResumeLayout(false);
       this.tTimeFilter.PerformLayout();
       this.tSize.ResumeLayout(false);
       this.tSize.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.iSizeTo)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.iSizeFrom)).EndInit();
       this.tAttrib.ResumeLayout(false);
       this.tAttrib.PerformLayout();
       this.tExtended.ResumeLayout(false);
       this.tExtended.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.iPreviewChars)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.iChunk)).EndInit();
       this.tRegex.ResumeLayout(false);
       this.tRegex.PerformLayout();
       this.groupBox2.ResumeLayout(false);
       this.Tabs.ResumeLayout(false);
       this.tPreview.ResumeLayout(false);
       this.PreviewMenu.ResumeLayout(false);
       this.tLog.ResumeLayout(false);
       this.LogMenu.ResumeLayout(false);
       this.ResumeLayout(false);
       this.PerformLayout();

       }
     #endregion
     }
   }
