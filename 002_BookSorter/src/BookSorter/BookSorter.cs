/*
 * Hosts a main window that embeds eleven option, preview, progress, log and results forms in one
 * header panel and shows one at a time through ShowPrimarySubForm, which keeps the toolbar
 * buttons, View menu items and header caption in step. A run begins in OnStart: it checks the
 * input and output paths and then launches the get-books worker. When that worker completes, it
 * either hands the found books to the preview or returns to the page the user left. The preview
 * reports back through a static event, which starts the move-files worker; that worker's
 * completion fills the results and log forms. While a run is active, m_allowSubformChange stays
 * false so navigation clicks are ignored, and the theme, window bounds and last settings page live
 * in the engine's InterfaceOptions, which are saved on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BookEngine;
using Symevel.BookSorter.Properties;
using Symevel.BookSorter.VersionCheck;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Main form built on the toolkit's KryptonForm; it owns the book engine, the two workers and
    /// every subform instance created in the constructor.
    /// </summary>
    public class BookSorter : KryptonForm
    {
        // subforms
        private Input m_frmInput;
        /// <summary>
        /// The subforms starting with m_frmInput above are embedded as child controls.
        /// BookSorter_Load adds them to the header panel and to m_mainSubforms in the same order,
        /// and ShowPrimarySubForm treats that order as SubFormIndex numbering.
        /// </summary>
        private Output m_frmOutput;
        private FormOperations m_frmOperations;
        private FormCase m_frmCase;
        private FormGenres m_frmGenres;
        private FormPreSubstitutions m_frmPreSubstitutions;
        private Preview m_frmPreview;
        /// <summary>
        /// Two progress forms exist, but both ProgressChanged handlers below report into
        /// m_frmGetBooksProgress.
        /// </summary>
        private FormWorkerProgress m_frmGetBooksProgress;
        private FormWorkerProgress m_frmMoveFilesProgress;
        private FormLog m_frmLog;
        private FormResults m_frmResults;

        // book engine with basic managers
        private BookEngine.BookEngine m_bookEngine;

        // worker threads
        private ThreadGetBooks m_getBooksWorker;
        private ThreadMoveFiles m_moveFilesWorker;

        // subform arrangement
        private BookEngine.SubFormIndex m_currentSubformIndex;
        /// <summary>
        /// m_currentSubformIndex is the page on screen. m_oldSubformIndex is the last user page to
        /// return to after a cancelled run or a search that found no books. ShowPrimarySubForm
        /// maintains both.
        /// </summary>
        private BookEngine.SubFormIndex m_oldSubformIndex;
        /// <summary>
        /// Holds the same eleven subforms as the header panel, in the same order;
        /// ShowPrimarySubForm indexes it directly with the SubFormIndex value.
        /// </summary>
        private SubFormCollection m_mainSubforms;
        /// <summary>
        /// When false, ShowPrimarySubForm returns without switching. It is cleared while a worker
        /// runs or the preview awaits a decision, and code that must switch then sets it true
        /// around its own call.
        /// </summary>
        private bool m_allowSubformChange;

        // designer controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. The View menu page items and the m_toolStripView buttons
        /// mirror each other, and their Checked marks are set in ShowPrimarySubForm and ChangeTheme
        /// rather than by the controls themselves.
        /// </summary>
        private MenuStrip m_menuStrip;
        private StatusStrip m_statusStrip;
        private ToolStrip m_toolStripMain;
        private ToolStripButton m_toolStripButtonStart;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripContainer m_toolStripContainerMain;
        /// <summary>
        /// Its GlobalPaletteMode is the live theme; ChangeTheme sets it, and the theme click
        /// handlers compare against it before switching.
        /// </summary>
        private KryptonManager m_kryptonManagerMain;
        private ContextMenuStrip m_contextMenuStripSwitch;
        private ToolStripMenuItem inputToolStripMenuItem;
        private ToolStripMenuItem outputToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem visualsToolStripMenuItem;
        private ToolStripMenuItem office2003ToolStripMenuItem;
        private ToolStripMenuItem systemToolStripMenuItem;
        private ToolStripMenuItem blueToolStripMenuItem;
        private ToolStripMenuItem silverToolStripMenuItem;
        private ToolStrip m_toolStripView;
        private ToolStripDropDownButton toolStripDropDownButtonTheme;
        private ToolStripMenuItem m_toolStripMenuItemOffice2003;
        private ToolStripMenuItem m_toolStripMenuItemSystem;
        private ToolStripMenuItem m_toolStripMenuItemBlue;
        private ToolStripMenuItem m_toolStripMenuItemSilver;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton m_toolStripButtonInput;
        private ToolStripButton m_toolStripButtonOutput;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem m_toolStripMenuItemInput;
        private ToolStripMenuItem m_toolStripMenuItemOutput;
        private ToolStripMenuItem m_toolStripMenuItemPreSubstitutions;
        private ToolStripButton m_toolStripButtonPreSubstitutions;
        private ToolStripMenuItem m_toolStripMenuItemOperations;
        private ToolStripButton m_toolStripButtonOperations;
        private ToolStripMenuItem m_toolStripMenuItemCase;
        private ToolStripButton m_toolStripButtonCase;
        private ToolStripMenuItem m_toolStripMenuItemGenres;
        private ToolStripButton m_toolStripButtonGenres;
        private ToolStripMenuItem m_toolStripMenuItemLog;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem m_toolStripMenuItemOptions;
        private ToolStripMenuItem blackToolStripMenuItem;
        private ToolStripMenuItem m_toolStripMenuItemBlack;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCheckForNewVersion;
        private KryptonHeaderGroup m_kryptonHeaderGroup;


        #region event handlers & helpers
        /// <summary>
        /// PreviewDoneEvent passes the corresponding event to the owner form
        /// </summary>
        public delegate void OnPreviewDoneOperation(Object sender, Preview.PreviewDoneEventArgs eventArgs);
        /// <summary>
        /// Invocation list behind the static m_eventOnPreviewDone event; it is null until a handler
        /// is added, and the constructor adds one for each BookSorter created.
        /// </summary>
        private static OnPreviewDoneOperation s_previewDoneHandlers;
        
        /// <summary>
        /// Provides a means of informing the primary form (main) that a keyboard action has been performed in the preview
        /// </summary>
        public static event OnPreviewDoneOperation m_eventOnPreviewDone
        {
            // Synchronized on a static accessor locks on the type, so concurrent add and remove
            // calls cannot drop a handler while the combined delegate is rebuilt.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { s_previewDoneHandlers += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { s_previewDoneHandlers -= value; }
        }
        #endregion
        

        /// <summary>
        /// constructor
        /// </summary>
        public BookSorter()
        {
            // Diagnostic console output of the managed thread id of the thread constructing the
            // form.
            Console.WriteLine("Invoked BookSorter on Thread {0}", System.Threading.Thread.CurrentThread.ManagedThreadId);

            // instantiate all controls added to this form
            InitializeComponent();

            // Navigation starts unlocked; OnStart locks it once a run begins.
            m_allowSubformChange = true;



            // book engine - with basic managers
            m_bookEngine = new BookEngine.BookEngine();


            // create and format subforms
            m_frmInput = new Input();
            // A Form can be placed inside another control only when TopLevel is false, because
            // WinForms rejects a top-level form as a child control. Fill docking makes each page
            // take the whole header panel.
            m_frmInput.TopLevel = false;
            m_frmInput.Dock = DockStyle.Fill;
            // Each options page is handed the engine's matching options object to work with.
            m_frmInput.InOptions = m_bookEngine.InOptions;

            m_frmOutput = new Output();
            m_frmOutput.TopLevel = false;
            m_frmOutput.Dock = DockStyle.Fill;
            m_frmOutput.OutOptions = m_bookEngine.OutOptions;

            m_frmOperations = new FormOperations();
            m_frmOperations.TopLevel = false;
            m_frmOperations.Dock = DockStyle.Fill;
            // The Operations and Case pages are both given the same OptionsProp object from the
            // engine.
            m_frmOperations.OptionsProp = m_bookEngine.OptionsProp;

            m_frmCase = new FormCase();
            m_frmCase.TopLevel = false;
            m_frmCase.Dock = DockStyle.Fill;
            m_frmCase.OptionsProp = m_bookEngine.OptionsProp;

            m_frmGenres = new FormGenres();
            m_frmGenres.TopLevel = false;
            m_frmGenres.Dock = DockStyle.Fill;

            // connect the manager
            m_frmGenres.Genres = m_bookEngine.Genres;
            // LoadGenres is called only after the Genres manager has been assigned to the page on
            // the line above.
            m_frmGenres.LoadGenres();

            m_frmPreSubstitutions = new FormPreSubstitutions();
            m_frmPreSubstitutions.TopLevel = false;
            m_frmPreSubstitutions.Dock = DockStyle.Fill;
            m_frmPreSubstitutions.PreSubstitutionsProp = m_bookEngine.PreSubstitutionsProp;

            // The preview gets no engine options here; its Books list is set later by
            // GetBooksWorker_Completed.
            m_frmPreview = new Preview();
            m_frmPreview.TopLevel = false;
            m_frmPreview.Dock = DockStyle.Fill;

            m_frmGetBooksProgress = new FormWorkerProgress();
            m_frmGetBooksProgress.TopLevel = false;
            m_frmGetBooksProgress.Dock = DockStyle.Fill;

            m_frmMoveFilesProgress = new FormWorkerProgress();
            m_frmMoveFilesProgress.TopLevel = false;
            m_frmMoveFilesProgress.Dock = DockStyle.Fill;

            m_frmLog = new FormLog();
            m_frmLog.TopLevel = false;
            m_frmLog.Dock = DockStyle.Fill;

            m_frmResults = new FormResults();
            m_frmResults.TopLevel = false;
            m_frmResults.Dock = DockStyle.Fill;


            // add subforms to main subforms collection
            m_mainSubforms = new SubFormCollection();




            // initialize and register worker thread delegates
            m_getBooksWorker = new ThreadGetBooks(m_bookEngine);
            // Each worker runs its own Work method as its DoWork handler, while completion and
            // progress events are routed to this form's handlers.
            m_getBooksWorker.DoWork += m_getBooksWorker.Work;
            m_getBooksWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetBooksWorker_Completed);
            m_getBooksWorker.ProgressChanged += new ProgressChangedEventHandler(GetBooksWorker_ProgressChanged);

            // Both workers are constructed with the same engine instance that the pages were
            // connected to.
            m_moveFilesWorker = new ThreadMoveFiles(m_bookEngine);
            m_moveFilesWorker.DoWork += m_moveFilesWorker.Work;
            m_moveFilesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MoveFilesWorker_Completed);
            m_moveFilesWorker.ProgressChanged += new ProgressChangedEventHandler(MoveFilesWorker_ProgressChanged);

            // register our main form as a handler for preview events
            m_eventOnPreviewDone += new OnPreviewDoneOperation(this.OnPreviewDone);


            // setup screens
            m_currentSubformIndex = BookEngine.SubFormIndex.InputIndex;
            // Both indices start at Input; BookSorter_Load then switches to the page saved in
            // InterfaceOptions.
            m_oldSubformIndex = BookEngine.SubFormIndex.InputIndex;
        }

        /// <summary>
        /// Changes the displayed subform to the subForm specified
        /// </summary>
        /// <param name="subFormIndex">The subForm index which specifies the subForm to be displayed.</param>
        /// <returns>true, if the subform was changed, false, otherwise</returns>
        private bool ShowPrimarySubForm(int subFormIndex)
        {
            // While a run has navigation locked, callers get false and the screen stays as it is.
            if (!m_allowSubformChange)
                return false;

            // check for valid index
            if (subFormIndex < 0)
                return false;
            // The upper bound uses the header panel's control count, which BookSorter_Load fills
            // with the same eleven forms as m_mainSubforms. Before Load the panel is empty, so
            // every index is rejected.
            if (subFormIndex >= m_kryptonHeaderGroup.Panel.Controls.Count)
                return false;


            // save the old subform index.
            // WE DON'T SAVE ALL THE HASSLES with Progress/Preview/Results
            if ((m_currentSubformIndex != BookEngine.SubFormIndex.ProgressIndex) &&
                (m_currentSubformIndex != BookEngine.SubFormIndex.MoveFilesIndex) &&
                (m_currentSubformIndex != BookEngine.SubFormIndex.PreviewIndex) &&
                (subFormIndex != (int)BookEngine.SubFormIndex.ResultsIndex))
            {
                // The page being left is recorded only when it is a user page and the target is
                // not Results. Example: on Genres, Start calls this with ProgressIndex, so old
                // becomes Genres. The later switch to Preview leaves from Progress and keeps
                // Genres, and a cancel from Preview returns there.
                m_oldSubformIndex = m_currentSubformIndex;
            }


            // save current subform - user preference! 
            // WE DON'T SAVE Progress/Preview/Results
            if ((subFormIndex != (int)BookEngine.SubFormIndex.ProgressIndex) &&
                (subFormIndex != (int)BookEngine.SubFormIndex.MoveFilesIndex) &&
                (subFormIndex != (int)BookEngine.SubFormIndex.PreviewIndex) &&
                (subFormIndex != (int)BookEngine.SubFormIndex.ResultsIndex))
            {
                // Only user-chosen pages (Input, Output, Operations, Case, Genres,
                // Pre-Substitutions and Log) are stored as the page to reopen at the next start;
                // Progress, MoveFiles, Preview and Results never are.
                m_bookEngine.InterfaceOptions.CurrentSubformIndex = (BookEngine.SubFormIndex)subFormIndex;
            }


            // save current subform anyway - just to know
            m_currentSubformIndex = (BookEngine.SubFormIndex)subFormIndex;



            // set visibility states - ugly... :(
            for (int ctr = 0; ctr < m_mainSubforms.Controls.Count; ctr++)
            {
                // Hides every visible subform except the target; the target is skipped here and
                // shown after the switch below.
                if (subFormIndex != ctr)
                {
                    Control subform = m_mainSubforms.Controls[ctr];
                    if (subform.Visible == true)
                    {
                        subform.Hide();
                    }
                }
            }


            // display the subform
            switch (subFormIndex)
            {
                // Each case checks its own page's button and menu item, clears the rest, and sets
                // the header caption and image. Preview, Progress, MoveFiles, Log and Results have
                // no toolbar button, and of these only Log has a menu item to check.
                case (int)SubFormIndex.InputIndex:

                    m_toolStripButtonInput.Checked = true;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = true;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Input";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_input;
                    break;

                case (int)SubFormIndex.OutputIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = true;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = true;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Output";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_output;
                    break;


                case (int)SubFormIndex.OperationsIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = true;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = true;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Operations";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_operations;
                    break;


                case (int)SubFormIndex.CaseIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = true;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = true;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Case";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_case;
                    break;


                case (int)SubFormIndex.GenresIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = true;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = true;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Aurhos/Genres";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_genres;
                    break;


                case (int)SubFormIndex.PresubstitutionsIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = true;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = true;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Pre-Substitutions";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_pre_substitutions;
                    break;


                // Transient pages: no toolbar button or menu item stays checked while the preview
                // or a worker page is on screen.
                case (int)SubFormIndex.PreviewIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Preview";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_preview;
                    break;


                case (int)SubFormIndex.ProgressIndex: // task in progress...

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Progress...";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_progress;
                    break;


                // Move-files progress uses the same caption and image as get-books progress.
                case (int)SubFormIndex.MoveFilesIndex: // task in progress...

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Progress...";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_progress;
                    break;


                case (int)SubFormIndex.LogIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = true;

                    m_kryptonHeaderGroup.Text = "Log";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_log;
                    break;


                case (int)SubFormIndex.ResultsIndex:

                    m_toolStripButtonInput.Checked = false;
                    m_toolStripButtonOutput.Checked = false;
                    m_toolStripButtonOperations.Checked = false;
                    m_toolStripButtonGenres.Checked = false;
                    m_toolStripButtonCase.Checked = false;
                    m_toolStripButtonPreSubstitutions.Checked = false;

                    m_toolStripMenuItemInput.Checked = false;
                    m_toolStripMenuItemOutput.Checked = false;
                    m_toolStripMenuItemOperations.Checked = false;
                    m_toolStripMenuItemGenres.Checked = false;
                    m_toolStripMenuItemCase.Checked = false;
                    m_toolStripMenuItemPreSubstitutions.Checked = false;
                    m_toolStripMenuItemLog.Checked = false;

                    m_kryptonHeaderGroup.Text = "Results";
                    m_kryptonHeaderGroup.ValuesPrimary.Image = Resources.header_results;
                    break;
            }

            // Shows the target from m_mainSubforms. Because the index was checked against the
            // header panel's count, both collections must hold the same number of forms for this
            // lookup to stay in range.
            m_mainSubforms.Controls[subFormIndex].Show();

            return true;
        }

        // enable - disable "Start" button
        private void EnableStart(bool enable)
        {
            // OnStart disables Start before a worker runs. It is re-enabled when a search finds no
            // books, when the preview is cancelled, or when the move finishes.
            m_toolStripButtonStart.Enabled = enable;
        }



        /// <summary>
        /// changes the theme of the user interface
        /// </summary>
        /// <param name="paletteMode"></param>
        private void ChangeTheme(PaletteModeManager paletteMode)
        {
            // The numeric palette mode is stored even for a mode the switch below does not handle;
            // BookSorter_Load casts it back, and -1 there means no saved theme.
            m_bookEngine.InterfaceOptions.CurrentSelectedTheme = (int)paletteMode;

            switch (paletteMode)
            {
                // Both theme menus, View > Theme and the toolbar drop-down, are kept in step
                // before the palette manager applies the mode globally.
                case PaletteModeManager.ProfessionalOffice2003:
                    office2003ToolStripMenuItem.Checked = true;
                    systemToolStripMenuItem.Checked     = false;
                    blueToolStripMenuItem.Checked       = false;
                    silverToolStripMenuItem.Checked     = false;
                    blackToolStripMenuItem.Checked      = false;

                    m_toolStripMenuItemOffice2003.Checked = true;
                    m_toolStripMenuItemSystem.Checked     = false;
                    m_toolStripMenuItemBlue.Checked       = false;
                    m_toolStripMenuItemSilver.Checked     = false;
                    m_toolStripMenuItemBlack.Checked      = false;
                    
                    m_kryptonManagerMain.GlobalPaletteMode = PaletteModeManager.ProfessionalOffice2003;
                    break;

                case PaletteModeManager.ProfessionalSystem:
                    office2003ToolStripMenuItem.Checked = false;
                    systemToolStripMenuItem.Checked     = true;
                    blueToolStripMenuItem.Checked       = false;
                    silverToolStripMenuItem.Checked     = false;
                    blackToolStripMenuItem.Checked      = false;

                    m_toolStripMenuItemOffice2003.Checked = false;
                    m_toolStripMenuItemSystem.Checked     = true;
                    m_toolStripMenuItemBlue.Checked       = false;
                    m_toolStripMenuItemSilver.Checked     = false;
                    m_toolStripMenuItemBlack.Checked      = false;

                    m_kryptonManagerMain.GlobalPaletteMode = PaletteModeManager.ProfessionalSystem;
                    break;

                case PaletteModeManager.Office2007Blue:
                    office2003ToolStripMenuItem.Checked = false;
                    systemToolStripMenuItem.Checked     = false;
                    blueToolStripMenuItem.Checked       = true;
                    silverToolStripMenuItem.Checked     = false;
                    blackToolStripMenuItem.Checked      = false;

                    m_toolStripMenuItemOffice2003.Checked = false;
                    m_toolStripMenuItemSystem.Checked     = false;
                    m_toolStripMenuItemBlue.Checked       = true;
                    m_toolStripMenuItemSilver.Checked     = false;
                    m_toolStripMenuItemBlack.Checked      = false;

                    m_kryptonManagerMain.GlobalPaletteMode = PaletteModeManager.Office2007Blue;
                    break;

                case PaletteModeManager.Office2007Silver:
                    office2003ToolStripMenuItem.Checked = false;
                    systemToolStripMenuItem.Checked     = false;
                    blueToolStripMenuItem.Checked       = false;
                    silverToolStripMenuItem.Checked     = true;
                    blackToolStripMenuItem.Checked      = false;

                    m_toolStripMenuItemOffice2003.Checked = false;
                    m_toolStripMenuItemSystem.Checked     = false;
                    m_toolStripMenuItemBlue.Checked       = false;
                    m_toolStripMenuItemSilver.Checked     = true;
                    m_toolStripMenuItemBlack.Checked      = false;

                    m_kryptonManagerMain.GlobalPaletteMode = PaletteModeManager.Office2007Silver;
                    break;

                case PaletteModeManager.Office2007Black:
                    office2003ToolStripMenuItem.Checked = false;
                    systemToolStripMenuItem.Checked     = false;
                    blueToolStripMenuItem.Checked       = false;
                    silverToolStripMenuItem.Checked     = false;
                    blackToolStripMenuItem.Checked      = true;

                    m_toolStripMenuItemOffice2003.Checked = false;
                    m_toolStripMenuItemSystem.Checked     = false;
                    m_toolStripMenuItemBlue.Checked       = false;
                    m_toolStripMenuItemSilver.Checked     = false;
                    m_toolStripMenuItemBlack.Checked      = true;

                    m_kryptonManagerMain.GlobalPaletteMode = PaletteModeManager.Office2007Black;
                    break;
            }
        }


        /// <summary>
        /// shows the main user option form
        /// </summary>
        private void ShowOptions()
        {
            // A new modal dialog is given the current InterfaceOptions. Only on OK does the engine
            // take the dialog's options object, after which the fonts are re-applied.
            FormOptions frmOptions = new FormOptions();
            frmOptions.InterfaceOptions = m_bookEngine.InterfaceOptions;
            if (frmOptions.ShowDialog() == DialogResult.OK)
            {
                m_bookEngine.InterfaceOptions = frmOptions.InterfaceOptions;
                ChangeFonts();
            }
            // Forms shown with ShowDialog are not disposed when closed, so it is disposed here.
            frmOptions.Dispose();
        }


        /// <summary>
        /// changes the font in all related forms ... not ui
        /// </summary>
        private void ChangeFonts()
        {
            // Six pages receive the interface font options; the Operations, Case, both progress
            // and Results pages are not called.
            m_frmInput.ChangeFonts(m_bookEngine.InterfaceOptions);
            m_frmOutput.ChangeFonts(m_bookEngine.InterfaceOptions);
            m_frmGenres.ChangeFonts(m_bookEngine.InterfaceOptions);
            m_frmPreview.ChangeFonts(m_bookEngine.InterfaceOptions);
            m_frmLog.ChangeFonts(m_bookEngine.InterfaceOptions);
            m_frmPreSubstitutions.ChangeFonts(m_bookEngine.InterfaceOptions);
        }


        /// <summary>
        /// 
        /// OnStart - our main function!!!
        /// 
        /// </summary>
        private void OnStart()
        {
            // check input (1)
            if (m_bookEngine.InOptions.InputPaths.Count == 0)
            {
                // Guard 1, no input paths: the user is sent to the Input page. Navigation is still
                // unlocked at this point, so the switch takes place.
                MessageBox.Show("Please, specify the input directory(ies)", "error", MessageBoxButtons.OK);
                // move to subform input
                ShowPrimarySubForm((int)SubFormIndex.InputIndex);
                return;
            }


            // check output (2)
            if (m_bookEngine.OutOptions.PrimaryPath == null || 
                m_bookEngine.OutOptions.PrimaryPath == "" ||
                !Directory.Exists(m_bookEngine.OutOptions.PrimaryPath))
            {
                // Guard 2: the output path must be non-null, non-empty and already exist. It is
                // not created here; the user is sent to the Output page instead.
                MessageBox.Show("Please, specify the output directory", "error", MessageBoxButtons.OK);
                ShowPrimarySubForm((int)SubFormIndex.OutputIndex);
                return;
            }
            

            // actual work is here!!

            // (3)
            // disable start while previewing or processing!
            EnableStart(false);

            // RunWorkerAsync returns at once. Start is disabled first, so a second click cannot
            // try to start the same worker while it is still busy.
            m_getBooksWorker.RunWorkerAsync();

            // progress bar in another thread (BackgroundWorker)
            // switch to subform progress in progress (stop bouncing!)
            ShowPrimarySubForm((int) SubFormIndex.ProgressIndex);
            // Locking must come after the switch to Progress, since ShowPrimarySubForm refuses to
            // switch once m_allowSubformChange is false. It stays locked until a completion
            // handler or the preview decision releases it.
            m_allowSubformChange = false;
        }


        /// <summary>
        /// update progress report on worker-preview-change...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetBooksWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is cast with as, so a report of any other type reaches UpdateProgress as
            // null.
            WorkerReport workerReport = e.UserState as WorkerReport;
            
            m_frmGetBooksProgress.UpdateProgress(e.ProgressPercentage, workerReport);
        }


        /// <summary>
        /// get books worker done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetBooksWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // With at least one book the run continues in the preview. Start stays disabled, and
            // navigation is unlocked just for the one switch, then relocked until the user
            // confirms or cancels.
            if (m_getBooksWorker.BooksProp.Count > 0)
            {
                // goto preview
                m_frmPreview.Books = m_getBooksWorker.BooksProp;
                // The preview list is assigned before UpdateView so that the view is refreshed
                // from these books before the page appears.
                m_frmPreview.UpdateView(); // updates start

                // allow subform change
                m_allowSubformChange = true;
                ShowPrimarySubForm((int)SubFormIndex.PreviewIndex);
                m_allowSubformChange = false;
                return;
            }

            // no books - back to where we were
            EnableStart(true);
            m_allowSubformChange = true;
            // No books found: the run ends here. Navigation is unlocked and the user returns to
            // the page left when Start was pressed, as kept in m_oldSubformIndex.
            ShowPrimarySubForm((int)m_oldSubformIndex);
        }


        /// <summary>
        /// bypass static preview class / method
        /// </summary>
        /// <param name="args"></param>
        public static void OnPreviewDone(Preview.PreviewDoneEventArgs args)
        {
            // Static entry point for code that holds no reference to the main form. It raises the
            // static event to every registered handler with a fresh Object as sender, and does
            // nothing when none is registered.
            if (s_previewDoneHandlers != null)
                s_previewDoneHandlers(new Object(), args);
        }


        /// <summary>
        /// preview confirmed or cancelled: move the files or go back
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        private void OnPreviewDone(Object source, Preview.PreviewDoneEventArgs args)
        {
            // Confirmed: the progress page is shown under ProgressIndex, not MoveFilesIndex, and
            // navigation is relocked. The move worker then receives the preview's book list as its
            // argument, while Start stays disabled.
            if (args.Confirm == true)
            {
                // switch to subform progress in progress (stop bouncing!)
                m_allowSubformChange = true;
                ShowPrimarySubForm((int)SubFormIndex.ProgressIndex);
                m_allowSubformChange = false;

                m_moveFilesWorker.RunWorkerAsync(m_frmPreview.Books);
                return;
            }

            // Cancelled: navigation is unlocked, the last user page comes back, and Start is
            // enabled for a new run.
            m_allowSubformChange = true;
            ShowPrimarySubForm((int)m_oldSubformIndex);

            EnableStart(true);
        }


        /// <summary>
        /// move files worker done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveFilesWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The run is over, so Start and navigation are both released before the Results page
            // appears; the user can then leave it freely.
            EnableStart(true);
            m_allowSubformChange = true;

            // The move results are shown on the Results page and appended to the log together with
            // the engine's chosen file operation.
            m_frmResults.ShowResults(m_moveFilesWorker.Results);
            m_frmLog.AddResults(m_moveFilesWorker.Results, m_bookEngine.OptionsProp.FileOperationProp);

            // Switching to Results never overwrites m_oldSubformIndex, by the rule in
            // ShowPrimarySubForm.
            ShowPrimarySubForm((int)SubFormIndex.ResultsIndex);
        }


        /// <summary>
        /// update progress report on worker-preview-change...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveFilesWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reports into m_frmGetBooksProgress, the same page used for get-books progress; this
            // handler never updates m_frmMoveFilesProgress.
            WorkerReport workerReport = e.UserState as WorkerReport;

            m_frmGetBooksProgress.UpdateProgress(e.ProgressPercentage, workerReport);
        }



        // - - - - - F O R M   E V E N T S   H A N D L E R S

        /// <summary>
        /// form load - initialized by constructor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BookSorter_Load(object sender, EventArgs e)
        {
            #region services
            // set main form rectangle
            if ((m_bookEngine.InterfaceOptions.MainFormRectangle.X != -1) &&
                (m_bookEngine.InterfaceOptions.MainFormRectangle.Y != -1) &&
                (m_bookEngine.InterfaceOptions.MainFormRectangle.Width != -1) &&
                (m_bookEngine.InterfaceOptions.MainFormRectangle.Height != -1))
            {
                // The saved rectangle is applied only when none of its X, Y, Width or Height is
                // -1; a -1 in any of them keeps the designer's size and position.
                Bounds = m_bookEngine.InterfaceOptions.MainFormRectangle;
            }
            #endregion
            #region form controls
            // add the subforms to main form as items in the panel
            
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmInput);
            // The panel order here and the m_mainSubforms order below must be identical, because
            // ShowPrimarySubForm checks bounds against one collection and indexes the other.
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmOutput);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmOperations);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmCase);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmGenres);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmPreSubstitutions);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmPreview);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmGetBooksProgress);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmMoveFilesProgress);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmLog);
            m_kryptonHeaderGroup.Panel.Controls.Add(m_frmResults);


            // add the subforms to subforms collection
            // the 1st index of the subform collection must correspond
            // to the 1st index of our subform enumeration...
            m_mainSubforms.Controls.Add(m_frmInput);
            // With this order, Input is index 0, Preview is 6, the get-books progress page is 7,
            // and Results is 10. Adding a page means placing it at the same position as its
            // SubFormIndex value in both lists.
            m_mainSubforms.Controls.Add(m_frmOutput);
            m_mainSubforms.Controls.Add(m_frmOperations);
            m_mainSubforms.Controls.Add(m_frmCase);
            m_mainSubforms.Controls.Add(m_frmGenres);
            m_mainSubforms.Controls.Add(m_frmPreSubstitutions);
            m_mainSubforms.Controls.Add(m_frmPreview);
            m_mainSubforms.Controls.Add(m_frmGetBooksProgress);
            m_mainSubforms.Controls.Add(m_frmMoveFilesProgress);
            m_mainSubforms.Controls.Add(m_frmLog);
            m_mainSubforms.Controls.Add(m_frmResults);

            #endregion

            // Fonts and theme are applied before the first page is shown.
            ChangeFonts();

            // -1 means no theme was saved. The default is then Office 2003, the same mode the
            // designer gives the palette manager.
            if (m_bookEngine.InterfaceOptions.CurrentSelectedTheme != -1)
            {
                ChangeTheme((PaletteModeManager)m_bookEngine.InterfaceOptions.CurrentSelectedTheme);
            }
            else
            {
                ChangeTheme(PaletteModeManager.ProfessionalOffice2003);
            }
                

                        
            // set subform selected
            ShowPrimarySubForm((int)m_bookEngine.InterfaceOptions.CurrentSubformIndex);


        }


        /// <summary>
        /// we are closing the form!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BookSorter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save interface options
            if (WindowState != FormWindowState.Minimized)
                m_bookEngine.InterfaceOptions.MainFormRectangle =
                    Bounds;


            // wait until all subforms are ready with their settings
            while (m_frmGenres.IsBusy())
                System.Threading.Thread.Sleep(50);


            // save settings as a whole...
            m_bookEngine.SaveSettings();
        }


        /// <summary>
        /// event handler that is called when the form closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BookSorter_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this menu item still saves the bounds
            // and settings.
            Close();
        }


        /// <summary>
        /// start btn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonStart_Click(object sender, EventArgs e)
        {
            OnStart();
        }


        // ui - menus!
        private void Office2003ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skips the call when this theme is already active, so the stored option and check
            // marks are not rewritten.
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.ProfessionalOffice2003)
                ChangeTheme(PaletteModeManager.ProfessionalOffice2003);
        }

        private void SystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.ProfessionalSystem)
                ChangeTheme(PaletteModeManager.ProfessionalSystem);
        }

        private void BlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Blue)
                ChangeTheme(PaletteModeManager.Office2007Blue);
        }

        private void SilverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Silver)
                ChangeTheme(PaletteModeManager.Office2007Silver);
        }

        private void BlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Black)
                ChangeTheme(PaletteModeManager.Office2007Black);
        }

        private void ToolStripButtonInput_Click(object sender, EventArgs e)
        {
            // Every page button and page menu item goes through ShowPrimarySubForm, so these
            // clicks do nothing while a run has navigation locked.
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.InputIndex);
        }

        private void ToolStripButtonOutput_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.OutputIndex);
        }

        private void ToolStripButtonOperations_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.OperationsIndex);
        }

        private void ToolStripButtonGenres_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.GenresIndex);
        }

        private void ToolStripButtonCase_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.CaseIndex);
        }

        private void ToolStripButtonPreSubstitutions_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.PresubstitutionsIndex);
        }

        private void ToolStripMenuItemInput_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.InputIndex);
        }

        private void ToolStripMenuItemOutput_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.OutputIndex);
        }

        private void ToolStripMenuItemOperations_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)SubFormIndex.OperationsIndex);
        }

        private void ToolStripMenuItemGenres_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.GenresIndex);
        }

        private void ToolStripMenuItemCase_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.CaseIndex);
        }

        private void ToolStripMenuItemPreSubstitutions_Click(object sender, EventArgs e)
        {
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.PresubstitutionsIndex);
        }

        private void ToolStripMenuItemLog_Click(object sender, EventArgs e)
        {
            // Log has a View menu item but no toolbar button.
            ShowPrimarySubForm((int)BookEngine.SubFormIndex.LogIndex);
        }

        private void ToolStripMenuItemOffice2003_Click(object sender, EventArgs e)
        {
            // Toolbar drop-down counterpart of the View > Theme handlers, with the same
            // already-active check.
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.ProfessionalOffice2003)
                ChangeTheme(PaletteModeManager.ProfessionalOffice2003);
        }

        private void ToolStripMenuItemSystem_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.ProfessionalSystem)
                ChangeTheme(PaletteModeManager.ProfessionalSystem);
        }

        private void ToolStripMenuItemBlue_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Blue)
                ChangeTheme(PaletteModeManager.Office2007Blue);
        }

        private void ToolStripMenuItemSilver_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Silver)
                ChangeTheme(PaletteModeManager.Office2007Silver);
        }

        private void ToolStripMenuItemBlack_Click(object sender, EventArgs e)
        {
            if (m_kryptonManagerMain.GlobalPaletteMode != PaletteModeManager.Office2007Black)
                ChangeTheme(PaletteModeManager.Office2007Black);
        }

        private void ToolStripMenuItemOptions_Click(object sender, EventArgs e)
        {
            // Options is the only route to changing fonts; see ShowOptions for when they are
            // re-applied.
            ShowOptions();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About form is modal and is disposed after it closes.
            About frmAbout = new About();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }

        private void toolStripMenuItemCheckForNewVersion_Click(object sender, EventArgs e)
        {
            // VersionCheck.Version is the checker object, while the unqualified Version used
            // further down is the dialog that displays what the check returned.
            VersionCheck.Version vc = new VersionCheck.Version();

            // The running version string comes from the resources and is passed to Check for
            // comparison.
            string curVerString = Properties.Resources.CurrentVersionString;

            bool hasNewVersion;
            string verString;
            string productLink, downloadLink;
            int fileSize = 0;

            // Check fills the out values from the web version file link. When it returns true, the
            // dialog shows whether a newer version exists, along with the version text, links and
            // file size; a false return shows the resource's no-new-version message instead.
            if (vc.Check(Resources.WebVersionFileLink, curVerString,
                out hasNewVersion, out verString, out productLink, out downloadLink, out fileSize))
            {
                Version vform = new Version(hasNewVersion, curVerString, verString, productLink, downloadLink, fileSize);
                vform.ShowDialog();
                vform.Dispose();
            }
            else
            {
                MessageBox.Show(Resources.NoNewVersionMessage, "",
                    MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the components created with it, the palette manager and the
            // context menu, and they are disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated layout. A tool strip container holds the menu, the view tool strip
        /// and the Start tool strip at the top, the status strip at the bottom, and, in its content
        /// area, the header group whose panel hosts the subforms. The Click handlers defined above
        /// are wired here, along with Load, FormClosing and FormClosed, and the palette manager
        /// starts in Office 2003 mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookSorter));
            this.m_menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visualsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_toolStripMenuItemInput = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemGenres = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemCase = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemPreSubstitutions = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.m_toolStripMenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCheckForNewVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_statusStrip = new System.Windows.Forms.StatusStrip();
            this.m_toolStripMain = new System.Windows.Forms.ToolStrip();
            this.m_toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
            this.m_kryptonHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_toolStripView = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonTheme = new System.Windows.Forms.ToolStripDropDownButton();
            this.m_toolStripMenuItemOffice2003 = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemSilver = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripMenuItemBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_toolStripButtonInput = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripButtonOutput = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripButtonOperations = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripButtonGenres = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripButtonCase = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripButtonPreSubstitutions = new System.Windows.Forms.ToolStripButton();
            this.m_kryptonManagerMain = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.m_contextMenuStripSwitch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuStrip.SuspendLayout();
            this.m_toolStripMain.SuspendLayout();
            this.m_toolStripContainerMain.BottomToolStripPanel.SuspendLayout();
            this.m_toolStripContainerMain.ContentPanel.SuspendLayout();
            this.m_toolStripContainerMain.TopToolStripPanel.SuspendLayout();
            this.m_toolStripContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroup.Panel)).BeginInit();
            this.m_kryptonHeaderGroup.SuspendLayout();
            this.m_toolStripView.SuspendLayout();
            this.m_contextMenuStripSwitch.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_menuStrip
            // 
            this.m_menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_menuStrip.Font = new System.Drawing.Font("Frutiger Linotype", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(161)));
            this.m_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.m_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.m_menuStrip.Name = "m_menuStrip";
            this.m_menuStrip.Size = new System.Drawing.Size(790, 27);
            this.m_menuStrip.TabIndex = 1;
            this.m_menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 23);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Symevel.BookSorter.Properties.Resources.exit_16x16_cl;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visualsToolStripMenuItem,
            this.toolStripSeparator2,
            this.m_toolStripMenuItemInput,
            this.m_toolStripMenuItemOutput,
            this.m_toolStripMenuItemOperations,
            this.m_toolStripMenuItemGenres,
            this.m_toolStripMenuItemCase,
            this.m_toolStripMenuItemPreSubstitutions,
            this.m_toolStripMenuItemLog,
            this.toolStripSeparator3,
            this.m_toolStripMenuItemOptions});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(57, 23);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // visualsToolStripMenuItem
            // 
            this.visualsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.office2003ToolStripMenuItem,
            this.systemToolStripMenuItem,
            this.blueToolStripMenuItem,
            this.silverToolStripMenuItem,
            this.blackToolStripMenuItem});
            this.visualsToolStripMenuItem.Image = global::Symevel.BookSorter.Properties.Resources.menu_theme;
            this.visualsToolStripMenuItem.Name = "visualsToolStripMenuItem";
            this.visualsToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            this.visualsToolStripMenuItem.Text = "Theme";
            // 
            // office2003ToolStripMenuItem
            // 
            this.office2003ToolStripMenuItem.Name = "office2003ToolStripMenuItem";
            this.office2003ToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.office2003ToolStripMenuItem.Text = "Office 2003";
            this.office2003ToolStripMenuItem.Click += new System.EventHandler(this.Office2003ToolStripMenuItem_Click);
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.systemToolStripMenuItem.Text = "System";
            this.systemToolStripMenuItem.Click += new System.EventHandler(this.SystemToolStripMenuItem_Click);
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.blueToolStripMenuItem.Text = "Blue";
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.BlueToolStripMenuItem_Click);
            // 
            // silverToolStripMenuItem
            // 
            this.silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            this.silverToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.silverToolStripMenuItem.Text = "Silver";
            this.silverToolStripMenuItem.Click += new System.EventHandler(this.SilverToolStripMenuItem_Click);
            // 
            // blackToolStripMenuItem
            // 
            this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            this.blackToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.blackToolStripMenuItem.Text = "Black";
            this.blackToolStripMenuItem.Click += new System.EventHandler(this.BlackToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // m_toolStripMenuItemInput
            // 
            this.m_toolStripMenuItemInput.Image = global::Symevel.BookSorter.Properties.Resources.header_input;
            this.m_toolStripMenuItemInput.Name = "m_toolStripMenuItemInput";
            this.m_toolStripMenuItemInput.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemInput.Text = "&Input";
            this.m_toolStripMenuItemInput.Click += new System.EventHandler(this.ToolStripMenuItemInput_Click);
            // 
            // m_toolStripMenuItemOutput
            // 
            this.m_toolStripMenuItemOutput.Image = global::Symevel.BookSorter.Properties.Resources.header_output;
            this.m_toolStripMenuItemOutput.Name = "m_toolStripMenuItemOutput";
            this.m_toolStripMenuItemOutput.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemOutput.Text = "&Output";
            this.m_toolStripMenuItemOutput.Click += new System.EventHandler(this.ToolStripMenuItemOutput_Click);
            // 
            // m_toolStripMenuItemOperations
            // 
            this.m_toolStripMenuItemOperations.Image = global::Symevel.BookSorter.Properties.Resources.menu_operations;
            this.m_toolStripMenuItemOperations.Name = "m_toolStripMenuItemOperations";
            this.m_toolStripMenuItemOperations.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemOperations.Text = "Operations";
            this.m_toolStripMenuItemOperations.Click += new System.EventHandler(this.ToolStripMenuItemOperations_Click);
            // 
            // m_toolStripMenuItemGenres
            // 
            this.m_toolStripMenuItemGenres.Image = global::Symevel.BookSorter.Properties.Resources.menu_genres;
            this.m_toolStripMenuItemGenres.Name = "m_toolStripMenuItemGenres";
            this.m_toolStripMenuItemGenres.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemGenres.Text = "&Genres";
            this.m_toolStripMenuItemGenres.Click += new System.EventHandler(this.ToolStripMenuItemGenres_Click);
            // 
            // m_toolStripMenuItemCase
            // 
            this.m_toolStripMenuItemCase.Image = global::Symevel.BookSorter.Properties.Resources.menu_case;
            this.m_toolStripMenuItemCase.Name = "m_toolStripMenuItemCase";
            this.m_toolStripMenuItemCase.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemCase.Text = "&Case";
            this.m_toolStripMenuItemCase.Click += new System.EventHandler(this.ToolStripMenuItemCase_Click);
            // 
            // m_toolStripMenuItemPreSubstitutions
            // 
            this.m_toolStripMenuItemPreSubstitutions.Image = global::Symevel.BookSorter.Properties.Resources.menu_pre_substitutions;
            this.m_toolStripMenuItemPreSubstitutions.Name = "m_toolStripMenuItemPreSubstitutions";
            this.m_toolStripMenuItemPreSubstitutions.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemPreSubstitutions.Text = "Pre-Substitutions";
            this.m_toolStripMenuItemPreSubstitutions.Click += new System.EventHandler(this.ToolStripMenuItemPreSubstitutions_Click);
            // 
            // m_toolStripMenuItemLog
            // 
            this.m_toolStripMenuItemLog.Image = global::Symevel.BookSorter.Properties.Resources.header_log;
            this.m_toolStripMenuItemLog.Name = "m_toolStripMenuItemLog";
            this.m_toolStripMenuItemLog.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemLog.Text = "Log";
            this.m_toolStripMenuItemLog.Click += new System.EventHandler(this.ToolStripMenuItemLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // m_toolStripMenuItemOptions
            // 
            this.m_toolStripMenuItemOptions.Name = "m_toolStripMenuItemOptions";
            this.m_toolStripMenuItemOptions.Size = new System.Drawing.Size(206, 24);
            this.m_toolStripMenuItemOptions.Text = "Options";
            this.m_toolStripMenuItemOptions.Click += new System.EventHandler(this.ToolStripMenuItemOptions_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCheckForNewVersion,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(54, 23);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripMenuItemCheckForNewVersion
            // 
            this.toolStripMenuItemCheckForNewVersion.Image = global::Symevel.BookSorter.Properties.Resources.web;
            this.toolStripMenuItemCheckForNewVersion.Name = "toolStripMenuItemCheckForNewVersion";
            this.toolStripMenuItemCheckForNewVersion.Size = new System.Drawing.Size(258, 24);
            this.toolStripMenuItemCheckForNewVersion.Text = "Check for new version...";
            this.toolStripMenuItemCheckForNewVersion.Click += new System.EventHandler(this.toolStripMenuItemCheckForNewVersion_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(258, 24);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // m_statusStrip
            // 
            this.m_statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_statusStrip.Font = new System.Drawing.Font("Frutiger Linotype", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(161)));
            this.m_statusStrip.Location = new System.Drawing.Point(0, 0);
            this.m_statusStrip.Name = "m_statusStrip";
            this.m_statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.m_statusStrip.Size = new System.Drawing.Size(790, 22);
            this.m_statusStrip.TabIndex = 2;
            this.m_statusStrip.Text = "statusStrip1";
            // 
            // m_toolStripMain
            // 
            this.m_toolStripMain.AllowItemReorder = true;
            this.m_toolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.m_toolStripMain.Font = new System.Drawing.Font("Frutiger Linotype", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(161)));
            this.m_toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_toolStripButtonStart});
            this.m_toolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.m_toolStripMain.Location = new System.Drawing.Point(3, 53);
            this.m_toolStripMain.Name = "m_toolStripMain";
            this.m_toolStripMain.Size = new System.Drawing.Size(76, 26);
            this.m_toolStripMain.TabIndex = 4;
            this.m_toolStripMain.Text = "toolStrip1";
            // 
            // m_toolStripButtonStart
            // 
            this.m_toolStripButtonStart.Image = global::Symevel.BookSorter.Properties.Resources.execute_16x16_cl;
            this.m_toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonStart.Name = "m_toolStripButtonStart";
            this.m_toolStripButtonStart.Size = new System.Drawing.Size(64, 23);
            this.m_toolStripButtonStart.Text = "&Start";
            this.m_toolStripButtonStart.Click += new System.EventHandler(this.ToolStripButtonStart_Click);
            // 
            // m_toolStripContainerMain
            // 
            // 
            // m_toolStripContainerMain.BottomToolStripPanel
            // 
            this.m_toolStripContainerMain.BottomToolStripPanel.Controls.Add(this.m_statusStrip);
            // 
            // m_toolStripContainerMain.ContentPanel
            // 
            this.m_toolStripContainerMain.ContentPanel.AutoScroll = true;
            this.m_toolStripContainerMain.ContentPanel.Controls.Add(this.m_kryptonHeaderGroup);
            this.m_toolStripContainerMain.ContentPanel.Margin = new System.Windows.Forms.Padding(4);
            this.m_toolStripContainerMain.ContentPanel.Size = new System.Drawing.Size(790, 464);
            this.m_toolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_toolStripContainerMain.Location = new System.Drawing.Point(0, 0);
            this.m_toolStripContainerMain.Margin = new System.Windows.Forms.Padding(4);
            this.m_toolStripContainerMain.Name = "m_toolStripContainerMain";
            this.m_toolStripContainerMain.Size = new System.Drawing.Size(790, 565);
            this.m_toolStripContainerMain.TabIndex = 5;
            this.m_toolStripContainerMain.Text = "toolStripContainer1";
            // 
            // m_toolStripContainerMain.TopToolStripPanel
            // 
            this.m_toolStripContainerMain.TopToolStripPanel.Controls.Add(this.m_menuStrip);
            this.m_toolStripContainerMain.TopToolStripPanel.Controls.Add(this.m_toolStripView);
            this.m_toolStripContainerMain.TopToolStripPanel.Controls.Add(this.m_toolStripMain);
            // 
            // m_kryptonHeaderGroup
            // 
            this.m_kryptonHeaderGroup.DirtyPaletteCounter = 17;
            this.m_kryptonHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroup.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(14));
            this.m_kryptonHeaderGroup.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroup.Margin = new System.Windows.Forms.Padding(4);
            this.m_kryptonHeaderGroup.Name = "m_kryptonHeaderGroup";
            this.m_kryptonHeaderGroup.Size = new System.Drawing.Size(790, 464);
            this.m_kryptonHeaderGroup.TabIndex = 0;
            this.m_kryptonHeaderGroup.Text = "Heading";
            this.m_kryptonHeaderGroup.ValuesPrimary.Description = "";
            this.m_kryptonHeaderGroup.ValuesPrimary.Heading = "Heading";
            this.m_kryptonHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("m_kryptonHeaderGroup.ValuesPrimary.Image")));
            this.m_kryptonHeaderGroup.ValuesSecondary.Description = "";
            this.m_kryptonHeaderGroup.ValuesSecondary.Heading = "";
            this.m_kryptonHeaderGroup.ValuesSecondary.Image = null;
            // 
            // m_toolStripView
            // 
            this.m_toolStripView.Dock = System.Windows.Forms.DockStyle.None;
            this.m_toolStripView.Font = new System.Drawing.Font("Frutiger Linotype", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(161)));
            this.m_toolStripView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonTheme,
            this.toolStripSeparator1,
            this.m_toolStripButtonInput,
            this.m_toolStripButtonOutput,
            this.m_toolStripButtonOperations,
            this.m_toolStripButtonGenres,
            this.m_toolStripButtonCase,
            this.m_toolStripButtonPreSubstitutions});
            this.m_toolStripView.Location = new System.Drawing.Point(3, 27);
            this.m_toolStripView.Name = "m_toolStripView";
            this.m_toolStripView.Size = new System.Drawing.Size(592, 26);
            this.m_toolStripView.TabIndex = 5;
            // 
            // toolStripDropDownButtonTheme
            // 
            this.toolStripDropDownButtonTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonTheme.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_toolStripMenuItemOffice2003,
            this.m_toolStripMenuItemSystem,
            this.m_toolStripMenuItemBlue,
            this.m_toolStripMenuItemSilver,
            this.m_toolStripMenuItemBlack});
            this.toolStripDropDownButtonTheme.Image = global::Symevel.BookSorter.Properties.Resources.menu_theme;
            this.toolStripDropDownButtonTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonTheme.Name = "toolStripDropDownButtonTheme";
            this.toolStripDropDownButtonTheme.Size = new System.Drawing.Size(29, 23);
            this.toolStripDropDownButtonTheme.Text = "Theme";
            // 
            // m_toolStripMenuItemOffice2003
            // 
            this.m_toolStripMenuItemOffice2003.Name = "m_toolStripMenuItemOffice2003";
            this.m_toolStripMenuItemOffice2003.Size = new System.Drawing.Size(167, 24);
            this.m_toolStripMenuItemOffice2003.Text = "Office 2003";
            this.m_toolStripMenuItemOffice2003.Click += new System.EventHandler(this.ToolStripMenuItemOffice2003_Click);
            // 
            // m_toolStripMenuItemSystem
            // 
            this.m_toolStripMenuItemSystem.Name = "m_toolStripMenuItemSystem";
            this.m_toolStripMenuItemSystem.Size = new System.Drawing.Size(167, 24);
            this.m_toolStripMenuItemSystem.Text = "System";
            this.m_toolStripMenuItemSystem.Click += new System.EventHandler(this.ToolStripMenuItemSystem_Click);
            // 
            // m_toolStripMenuItemBlue
            // 
            this.m_toolStripMenuItemBlue.Name = "m_toolStripMenuItemBlue";
            this.m_toolStripMenuItemBlue.Size = new System.Drawing.Size(167, 24);
            this.m_toolStripMenuItemBlue.Text = "Blue";
            this.m_toolStripMenuItemBlue.Click += new System.EventHandler(this.ToolStripMenuItemBlue_Click);
            // 
            // m_toolStripMenuItemSilver
            // 
            this.m_toolStripMenuItemSilver.Name = "m_toolStripMenuItemSilver";
            this.m_toolStripMenuItemSilver.Size = new System.Drawing.Size(167, 24);
            this.m_toolStripMenuItemSilver.Text = "Silver";
            this.m_toolStripMenuItemSilver.Click += new System.EventHandler(this.ToolStripMenuItemSilver_Click);
            // 
            // m_toolStripMenuItemBlack
            // 
            this.m_toolStripMenuItemBlack.Name = "m_toolStripMenuItemBlack";
            this.m_toolStripMenuItemBlack.Size = new System.Drawing.Size(167, 24);
            this.m_toolStripMenuItemBlack.Text = "Black";
            this.m_toolStripMenuItemBlack.Click += new System.EventHandler(this.ToolStripMenuItemBlack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // m_toolStripButtonInput
            // 
            this.m_toolStripButtonInput.Image = global::Symevel.BookSorter.Properties.Resources.header_input;
            this.m_toolStripButtonInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonInput.Name = "m_toolStripButtonInput";
            this.m_toolStripButtonInput.Size = new System.Drawing.Size(65, 23);
            this.m_toolStripButtonInput.Text = "Input";
            this.m_toolStripButtonInput.Click += new System.EventHandler(this.ToolStripButtonInput_Click);
            // 
            // m_toolStripButtonOutput
            // 
            this.m_toolStripButtonOutput.Image = global::Symevel.BookSorter.Properties.Resources.header_output;
            this.m_toolStripButtonOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonOutput.Name = "m_toolStripButtonOutput";
            this.m_toolStripButtonOutput.Size = new System.Drawing.Size(80, 23);
            this.m_toolStripButtonOutput.Text = "Output";
            this.m_toolStripButtonOutput.Click += new System.EventHandler(this.ToolStripButtonOutput_Click);
            // 
            // m_toolStripButtonOperations
            // 
            this.m_toolStripButtonOperations.Image = global::Symevel.BookSorter.Properties.Resources.menu_operations;
            this.m_toolStripButtonOperations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonOperations.Name = "m_toolStripButtonOperations";
            this.m_toolStripButtonOperations.Size = new System.Drawing.Size(108, 23);
            this.m_toolStripButtonOperations.Text = "Operations";
            this.m_toolStripButtonOperations.Click += new System.EventHandler(this.ToolStripButtonOperations_Click);
            // 
            // m_toolStripButtonGenres
            // 
            this.m_toolStripButtonGenres.Image = global::Symevel.BookSorter.Properties.Resources.menu_genres;
            this.m_toolStripButtonGenres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonGenres.Name = "m_toolStripButtonGenres";
            this.m_toolStripButtonGenres.Size = new System.Drawing.Size(80, 23);
            this.m_toolStripButtonGenres.Text = "Genres";
            this.m_toolStripButtonGenres.Click += new System.EventHandler(this.ToolStripButtonGenres_Click);
            // 
            // m_toolStripButtonCase
            // 
            this.m_toolStripButtonCase.Image = global::Symevel.BookSorter.Properties.Resources.menu_case;
            this.m_toolStripButtonCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonCase.Name = "m_toolStripButtonCase";
            this.m_toolStripButtonCase.Size = new System.Drawing.Size(63, 23);
            this.m_toolStripButtonCase.Text = "Case";
            this.m_toolStripButtonCase.Click += new System.EventHandler(this.ToolStripButtonCase_Click);
            // 
            // m_toolStripButtonPreSubstitutions
            // 
            this.m_toolStripButtonPreSubstitutions.Image = global::Symevel.BookSorter.Properties.Resources.menu_pre_substitutions;
            this.m_toolStripButtonPreSubstitutions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripButtonPreSubstitutions.Name = "m_toolStripButtonPreSubstitutions";
            this.m_toolStripButtonPreSubstitutions.Size = new System.Drawing.Size(149, 23);
            this.m_toolStripButtonPreSubstitutions.Text = "Pre-Substitutions";
            this.m_toolStripButtonPreSubstitutions.Click += new System.EventHandler(this.ToolStripButtonPreSubstitutions_Click);
            // 
            // m_kryptonManagerMain
            // 
            this.m_kryptonManagerMain.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.ProfessionalOffice2003;
            // 
            // m_contextMenuStripSwitch
            // 
            this.m_contextMenuStripSwitch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputToolStripMenuItem,
            this.outputToolStripMenuItem});
            this.m_contextMenuStripSwitch.Name = "m_contextMenuStripSwitch";
            this.m_contextMenuStripSwitch.Size = new System.Drawing.Size(138, 52);
            // 
            // inputToolStripMenuItem
            // 
            this.inputToolStripMenuItem.Name = "inputToolStripMenuItem";
            this.inputToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.inputToolStripMenuItem.Text = "Input";
            // 
            // outputToolStripMenuItem
            // 
            this.outputToolStripMenuItem.Name = "outputToolStripMenuItem";
            this.outputToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.outputToolStripMenuItem.Text = "Output";
            // 
            // BookSorter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 565);
            this.Controls.Add(this.m_toolStripContainerMain);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.m_menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(664, 485);
            this.Name = "BookSorter";
            this.Text = "BookSorter by jdoe";
            this.TextExtra = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BookSorter_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BookSorter_FormClosing);
            this.Load += new System.EventHandler(this.BookSorter_Load);
            this.m_menuStrip.ResumeLayout(false);
            this.m_menuStrip.PerformLayout();
            this.m_toolStripMain.ResumeLayout(false);
            this.m_toolStripMain.PerformLayout();
            this.m_toolStripContainerMain.BottomToolStripPanel.ResumeLayout(false);
            this.m_toolStripContainerMain.BottomToolStripPanel.PerformLayout();
            this.m_toolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.m_toolStripContainerMain.TopToolStripPanel.ResumeLayout(false);
            this.m_toolStripContainerMain.TopToolStripPanel.PerformLayout();
            this.m_toolStripContainerMain.ResumeLayout(false);
            this.m_toolStripContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroup.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroup)).EndInit();
            this.m_kryptonHeaderGroup.ResumeLayout(false);
            this.m_toolStripView.ResumeLayout(false);
            this.m_toolStripView.PerformLayout();
            this.m_contextMenuStripSwitch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
