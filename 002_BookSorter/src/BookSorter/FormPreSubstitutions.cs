/*
 * Edits a PreSubstitutions list in a DataGridView, one row per PreSubstitution, with each row's
 * Tag pointing at the object it shows. The caller sets PreSubstitutionsProp before the form loads,
 * and the Load handler then builds the rows. Edits to tagged rows are written straight into their
 * objects by CellEndEdit. Finished new rows are checked by RowValidating, then turned into objects
 * and appended by RowValidated, and deleted rows drop their objects. GetPreSubstitutions can
 * instead rebuild the whole list from the grid. Under Mono, RowEnter, CellEndEdit and RowsRemoved
 * handlers stand in for grid events that are never raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using ComponentFactory.Krypton.Toolkit;

using BookEngine;
using BookEngine.Substitutions;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Summary description for FormPreSubstitutions.
    /// </summary>
    public class FormPreSubstitutions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column positions in the grid; they must follow the order of the AddRange call in
        /// InitializeComponent, because every cell lookup casts these values to int.
        /// </summary>
        enum GridCellIndices
        {
            OldTextIndex    = 0,
            NewTextIndex    = 1,
            TypeIndex       = 2,
            GlobalIndex     = 3,
            IgnoreCaseIndex = 4
        }

        /// <summary>
        /// Shared with the caller: the grid edits this object's list in place rather than a copy.
        /// </summary>
        private PreSubstitutions m_preSubstitutions;

        private System.Windows.Forms.DataGridView m_dataGridViewPreSubstitutions;

        private KryptonPanel kryptonPanel1;
        private DataGridViewTextBoxColumn OldText;
        private DataGridViewTextBoxColumn NewText;
        private DataGridViewComboBoxColumn Type;
        private DataGridViewCheckBoxColumn Global;
        private DataGridViewCheckBoxColumn IgnoreCase;
        private System.ComponentModel.IContainer components;

        public PreSubstitutions PreSubstitutionsProp
        {
            get { return m_preSubstitutions; }
            set 
            { 
                // Assigning the same instance again changes nothing, and the rows are not rebuilt
                // here because only the Load handler builds them.
                if( m_preSubstitutions == value )
                    return;
                m_preSubstitutions = value;
            }
        }

        public FormPreSubstitutions()
        {
            InitializeComponent();
            // Typed columns make the grid keep values as string, ReplaceType and bool, which the
            // unboxing casts in the handlers below rely on.
            m_dataGridViewPreSubstitutions.Columns[(int)GridCellIndices.OldTextIndex].ValueType = typeof(string);
            m_dataGridViewPreSubstitutions.Columns[(int)GridCellIndices.NewTextIndex].ValueType = typeof(string);
            m_dataGridViewPreSubstitutions.Columns[(int)GridCellIndices.TypeIndex].ValueType = typeof(ReplaceType);
            m_dataGridViewPreSubstitutions.Columns[(int)GridCellIndices.GlobalIndex].ValueType = typeof(bool);
            m_dataGridViewPreSubstitutions.Columns[(int)GridCellIndices.IgnoreCaseIndex].ValueType = typeof(bool);

            // Mono's DataGridView raises none of DefaultValuesNeeded, RowValidating, RowValidated and UserDeletedRow:
            // do their work from RowEnter, CellEndEdit (once both texts are filled in) and RowsRemoved
            if( System.Type.GetType( "Mono.Runtime" ) != null )
            {
                // Type.GetType only finds Mono.Runtime under Mono. There these handlers are added
                // on top of the designer's, so an edit runs both
                // DataGridViewPreSubstitutions_CellEndEdit and RowFilledIn.
                m_dataGridViewPreSubstitutions.RowEnter += new DataGridViewCellEventHandler( DataGridViewPreSubstitutions_RowEnter );
                m_dataGridViewPreSubstitutions.CellEndEdit += new DataGridViewCellEventHandler( DataGridViewPreSubstitutions_RowFilledIn );
                m_dataGridViewPreSubstitutions.RowsRemoved += new DataGridViewRowsRemovedEventHandler( DataGridViewPreSubstitutions_RowsRemoved );
            }
        }

        /// <summary>
        /// Fills the placeholder defaults whenever the new-row placeholder is entered, which can
        /// happen more than once for the same row.
        /// </summary>
        private void DataGridViewPreSubstitutions_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = m_dataGridViewPreSubstitutions.Rows[e.RowIndex];
            if( row.IsNewRow )
                DataGridViewPreSubstitutions_DefaultValuesNeeded( sender, new DataGridViewRowEventArgs( row ) );
        }

        /// <summary>
        /// Calls RowValidated once the old text is real and the new text is no longer the
        /// placeholder. A null new text passes, since Equals on null is false. Example: old
        /// "colour" with new still "&lt;enter new string&gt;" is skipped; after new is set to
        /// "color" the row becomes an object. Later edits are harmless because RowValidated returns
        /// early for tagged rows.
        /// </summary>
        private void DataGridViewPreSubstitutions_RowFilledIn(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = m_dataGridViewPreSubstitutions.Rows[e.RowIndex];
            string oldText = row.Cells[(int)GridCellIndices.OldTextIndex].Value as string;
            if( oldText != null && oldText != "" && oldText != "<enter old string>" &&
                !"<enter new string>".Equals( row.Cells[(int)GridCellIndices.NewTextIndex].Value ) )
                DataGridViewPreSubstitutions_RowValidated( sender, e );
        }

        /// <summary>
        /// Collects the Tags of the remaining rows and drops every list entry not among them.
        /// Example: list [a, b, c] with rows tagged a and c removes b. The placeholder row
        /// contributes null, which matches no entry.
        /// </summary>
        private void DataGridViewPreSubstitutions_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if( m_preSubstitutions == null )
                return;
            List<PreSubstitution> shown = new List<PreSubstitution>();
            foreach( DataGridViewRow row in m_dataGridViewPreSubstitutions.Rows )
                shown.Add( row.Tag as PreSubstitution );
            m_preSubstitutions.PreSubstitutionsProp.RemoveAll( preSubstitution => !shown.Contains( preSubstitution ) );
        }

        /// <summary>
        /// Applies the general font and colour from the options to the grid only; the rest of the
        /// form keeps its own font.
        /// </summary>
        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            m_dataGridViewPreSubstitutions.Font = interfaceOptions.FontGeneral;
            m_dataGridViewPreSubstitutions.ForeColor = interfaceOptions.FontGeneralColour;
        }

        /// <summary>
        /// Builds nothing when no list was set before loading, so PreSubstitutionsProp must be
        /// assigned before the form is shown.
        /// </summary>
        private void FormPreSubstitutions_Load(object sender, System.EventArgs e)
        {
            if( m_preSubstitutions != null )
            {
                foreach( PreSubstitution preSubstitution in m_preSubstitutions.PreSubstitutionsProp )
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells( m_dataGridViewPreSubstitutions );

                    row.Cells[(int)GridCellIndices.OldTextIndex].Value    = preSubstitution.OldText;
                    row.Cells[(int)GridCellIndices.NewTextIndex].Value    = preSubstitution.NewText;

                    // A combo cell's Value must be one of its Items, or the grid raises DataError,
                    // so both enum values are added before the value is set.
                    DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell) row.Cells[(int)GridCellIndices.TypeIndex];
                    cell.ValueType = typeof(ReplaceType);
                    cell.Items.Add(ReplaceType.Normal);
                    cell.Items.Add(ReplaceType.Regex);
                    cell.Value = preSubstitution.Type;
                    
                    row.Cells[(int)GridCellIndices.GlobalIndex].Value = preSubstitution.ReplaceGlobal;
                    row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value = preSubstitution.IgnoreCase;
                    // The Tag links the row back to its object, so CellEndEdit writes through and
                    // deletion finds what to remove.
                    row.Tag = preSubstitution;
                    m_dataGridViewPreSubstitutions.Rows.Add( row );
                }
            }
        }

        /// <summary>
        /// Replaces the list's contents with new objects built from the committed rows, in grid
        /// order, skipping the placeholder. Every such row must have values in the Type, Global and
        /// IgnoreCase cells, or the unboxing casts throw.
        /// </summary>
        public void GetPreSubstitutions()
        {
            m_preSubstitutions.PreSubstitutionsProp.Clear();
            foreach( DataGridViewRow row in m_dataGridViewPreSubstitutions.Rows )
            {
                if( !row.IsNewRow )
                {
                    PreSubstitution preSubstitution = new PreSubstitution( (string)row.Cells[(int)GridCellIndices.OldTextIndex].Value,
                        (string)row.Cells[(int)GridCellIndices.NewTextIndex].Value, ((ReplaceType)row.Cells[(int)GridCellIndices.TypeIndex].Value),
                        (bool)row.Cells[(int)GridCellIndices.GlobalIndex].Value, (bool)row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value
                    );
                    if( preSubstitution != null )
                    {
                        m_preSubstitutions.PreSubstitutionsProp.Add( preSubstitution );
                    }
                }
            }
        }

        /// <summary>
        /// Writes one edited cell into the row's object. Untagged rows are skipped because
        /// RowValidated creates their objects. A null old text, Type, Global or IgnoreCase keeps
        /// the previous value, while a null new text becomes "".
        /// </summary>
        private void DataGridViewPreSubstitutions_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = m_dataGridViewPreSubstitutions.Rows[e.RowIndex];
            if( row.IsNewRow )
                return;
            if( row.Tag == null )
                return;
            PreSubstitution preSubstitution = row.Tag as PreSubstitution;

            switch( e.ColumnIndex )
            {
                case (int)GridCellIndices.OldTextIndex:
                    if( row.Cells[(int)GridCellIndices.OldTextIndex].Value != null )
                        preSubstitution.OldText = (string) row.Cells[(int)GridCellIndices.OldTextIndex].Value;
                    break;
                case (int)GridCellIndices.NewTextIndex:
                    if( row.Cells[(int)GridCellIndices.NewTextIndex].Value != null )
                        preSubstitution.NewText = (string) row.Cells[(int)GridCellIndices.NewTextIndex].Value;
                    else
                        preSubstitution.NewText = "";
                    break;
                case (int)GridCellIndices.TypeIndex:
                    if( row.Cells[(int)GridCellIndices.TypeIndex].Value != null )
                        preSubstitution.Type = (ReplaceType)row.Cells[(int)GridCellIndices.TypeIndex].Value;
                    break;
                case (int)GridCellIndices.GlobalIndex:
                    if( row.Cells[(int)GridCellIndices.GlobalIndex].Value != null )
                        preSubstitution.ReplaceGlobal = (bool)row.Cells[(int)GridCellIndices.GlobalIndex].Value;
                    break;
                case (int)GridCellIndices.IgnoreCaseIndex:
                    if( row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value != null )
                        preSubstitution.IgnoreCase = (bool)row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value;
                    break;
            }
        }

        /// <summary>
        /// The two placeholder strings are what RowValidating and RowFilledIn test for, so they
        /// must stay identical in all three places. Defaults: Regex, not global, ignore case.
        /// </summary>
        private void DataGridViewPreSubstitutions_DefaultValuesNeeded(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            e.Row.Cells[(int)GridCellIndices.OldTextIndex].Value = "<enter old string>";
            e.Row.Cells[(int)GridCellIndices.NewTextIndex].Value = "<enter new string>";
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell) e.Row.Cells[(int)GridCellIndices.TypeIndex];
            cell.ValueType = typeof(ReplaceType);
            // Clearing first keeps repeated calls, such as from RowEnter under Mono, from adding
            // Normal and Regex twice.
            cell.Items.Clear();
            cell.Items.Add(ReplaceType.Normal);
            cell.Items.Add(ReplaceType.Regex);
            cell.Value = ReplaceType.Regex;
            e.Row.Cells[(int)GridCellIndices.GlobalIndex].Value = false;
            e.Row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value = true;
        }

        private void DataGridViewPreSubstitutions_UserAddedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            if( e.Row.IsNewRow )
            {
            }
        }

        /// <summary>
        /// Rows without a Tag give null, which the list does not contain, so Remove leaves it
        /// unchanged.
        /// </summary>
        private void DataGridViewPreSubstitutions_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            m_preSubstitutions.PreSubstitutionsProp.Remove( e.Row.Tag as PreSubstitution );
        }

        /// <summary>
        /// Blocks leaving a committed row whose old text is null, empty or the placeholder, or
        /// whose new text is still the placeholder. A null new text is allowed and becomes ""
        /// later. Setting Cancel keeps the row current so the user can correct it.
        /// </summary>
        private void DataGridViewPreSubstitutions_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow row = m_dataGridViewPreSubstitutions.Rows[e.RowIndex];
            if( row.IsNewRow )
                return;
            DataGridViewCell oldTextCell = row.Cells[(int) GridCellIndices.OldTextIndex];
            if( oldTextCell.Value == null || 
                ((string)oldTextCell.Value).CompareTo( "<enter old string>" ) == 0 ||
                ((string)oldTextCell.Value).CompareTo( "" ) == 0 )
            {
                MessageBox.Show( "Please, specify the text for the old string", "Error!", MessageBoxButtons.OK );
                e.Cancel = true;
                return;
            }
            DataGridViewCell newTextCell = row.Cells[(int) GridCellIndices.NewTextIndex];
            if( newTextCell.Value != null )
            {
                if( ((string)newTextCell.Value).CompareTo( "<enter new string>" ) == 0 )
                {
                    MessageBox.Show( "Please, specify the text for the new string", "Error!", MessageBoxButtons.OK );
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after a row passes validation, but only for untagged, non-placeholder rows, so each
        /// row creates exactly one PreSubstitution. It is tagged and appended to the list, and a
        /// null new text is stored as "".
        /// </summary>
        private void DataGridViewPreSubstitutions_RowValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = m_dataGridViewPreSubstitutions.Rows[e.RowIndex];
            if( row.IsNewRow )
                return;
            if( row.Tag != null )
                return;
            PreSubstitution preSubstitution = new PreSubstitution( (string)row.Cells[(int)GridCellIndices.OldTextIndex].Value,
                (string)( row.Cells[(int)GridCellIndices.NewTextIndex].Value != null ? row.Cells[(int)GridCellIndices.NewTextIndex].Value : "" ),
                ((ReplaceType)row.Cells[(int)GridCellIndices.TypeIndex].Value),
                (bool)row.Cells[(int)GridCellIndices.GlobalIndex].Value, (bool)row.Cells[(int)GridCellIndices.IgnoreCaseIndex].Value
            );
            if( preSubstitution != null )
            {
                row.Tag = preSubstitution;
                m_preSubstitutions.PreSubstitutionsProp.Add( preSubstitution );
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on an explicit Dispose; from the finalizer only the base
            // class cleans up.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_dataGridViewPreSubstitutions = new System.Windows.Forms.DataGridView();
            this.OldText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Global = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IgnoreCase = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewPreSubstitutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_dataGridViewPreSubstitutions
            // 
            this.m_dataGridViewPreSubstitutions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dataGridViewPreSubstitutions.BackgroundColor = System.Drawing.Color.MediumSlateBlue;
            this.m_dataGridViewPreSubstitutions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dataGridViewPreSubstitutions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OldText,
            this.NewText,
            this.Type,
            this.Global,
            this.IgnoreCase});
            this.m_dataGridViewPreSubstitutions.GridColor = System.Drawing.Color.Gray;
            this.m_dataGridViewPreSubstitutions.Location = new System.Drawing.Point(4, 4);
            this.m_dataGridViewPreSubstitutions.Margin = new System.Windows.Forms.Padding(4);
            this.m_dataGridViewPreSubstitutions.Name = "m_dataGridViewPreSubstitutions";
            this.m_dataGridViewPreSubstitutions.RowHeadersWidth = 46;
            this.m_dataGridViewPreSubstitutions.Size = new System.Drawing.Size(690, 494);
            this.m_dataGridViewPreSubstitutions.TabIndex = 0;
            this.m_dataGridViewPreSubstitutions.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridViewPreSubstitutions_UserAddedRow);
            this.m_dataGridViewPreSubstitutions.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridViewPreSubstitutions_RowValidating);
            this.m_dataGridViewPreSubstitutions.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridViewPreSubstitutions_UserDeletedRow);
            this.m_dataGridViewPreSubstitutions.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewPreSubstitutions_CellEndEdit);
            this.m_dataGridViewPreSubstitutions.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewPreSubstitutions_RowValidated);
            this.m_dataGridViewPreSubstitutions.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridViewPreSubstitutions_DefaultValuesNeeded);
            // 
            // OldText
            // 
            this.OldText.HeaderText = "Old text";
            this.OldText.Name = "OldText";
            this.OldText.Width = 200;
            // 
            // NewText
            // 
            this.NewText.HeaderText = "New text";
            this.NewText.Name = "NewText";
            this.NewText.Width = 200;
            // 
            // Type
            // 
            this.Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            // 
            // Global
            // 
            this.Global.HeaderText = "Global?";
            this.Global.Name = "Global";
            this.Global.Width = 50;
            // 
            // IgnoreCase
            // 
            this.IgnoreCase.HeaderText = "Ignore case?";
            this.IgnoreCase.Name = "IgnoreCase";
            this.IgnoreCase.Width = 50;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_dataGridViewPreSubstitutions);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.kryptonPanel1.Size = new System.Drawing.Size(698, 501);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // FormPreSubstitutions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 501);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreSubstitutions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormPreSubstitutions";
            this.Load += new System.EventHandler(this.FormPreSubstitutions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewPreSubstitutions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
