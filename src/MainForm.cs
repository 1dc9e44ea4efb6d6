/*
 * Builds the conversion window in code: a two-column TableLayoutPanel of labelled inputs, the
 * module list and six option flags, with the list of reported steps below them. Convert reads
 * every box and flag at click time into a new Process, subscribes to its ProcessStep event and
 * runs it; Remove Working Tables passes a fresh ConnectionInfo to DeleteDataTable.
 */
using System;
using System.Windows.Forms;

namespace DBConversion
{
    /// <summary>
    /// The main window: the SQL Server connection, the module, its folder of files and the
    /// conversion's settings. Convert runs the conversion and lists each step it reports; Remove
    /// Working Tables drops the conversion's working tables.
    /// </summary>
    public class MainForm : Form, IConnectionInfo
    {
        private readonly TextBox server = new TextBox();
        private readonly TextBox database = new TextBox();
        private readonly TextBox userName = new TextBox();
        /// <summary>
        /// UseSystemPasswordChar masks the typed text only on screen; Password still returns it
        /// plain.
        /// </summary>
        private readonly TextBox password = new TextBox { UseSystemPasswordChar = true };
        /// <summary>
        /// DropDownList allows only the listed names to be chosen, so module.Text is always one of
        /// them.
        /// </summary>
        private readonly ComboBox module = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox xml = new CheckBox { Text = "XML files", AutoSize = true };
        private readonly TextBox folder = new TextBox();
        private readonly CheckBox useRegion = new CheckBox { Text = "Region", AutoSize = true };
        private readonly CheckBox useHospital = new CheckBox { Text = "Hospital", AutoSize = true };
        private readonly CheckBox useRegionProvider = new CheckBox { Text = "Region provider", AutoSize = true };
        private readonly CheckBox useHospitalProvider = new CheckBox { Text = "Hospital provider", AutoSize = true };
        private readonly CheckBox useRegionCoder = new CheckBox { Text = "Region coder", AutoSize = true };
        private readonly CheckBox useHospitalCoder = new CheckBox { Text = "Hospital coder", AutoSize = true };
        private readonly ListBox steps = new ListBox { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "DBConversion";
            Width = 480;
            Height = 640;
            // These strings reach Process unchanged as module.Text; index 0 makes NRS the starting
            // choice.
            module.Items.AddRange(new object[] { "NRS", "CCRS", "MHRS", "NACRS", "DAD", "OCAN", "CCM" });
            module.SelectedIndex = 0;
            Button convert = new Button { Text = "Convert", AutoSize = true };
            Button remove = new Button { Text = "Remove Working Tables", AutoSize = true };
            convert.Click += ConvertClick;
            // The connection is built from the boxes when the button is clicked, not when the form
            // is made.
            remove.Click += (sender, e) => DeleteDataTable.Execute(GetConnectionInfo());

            // The first column sizes to its labels and the second takes all the remaining width.
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(panel, "Server", server);
            AddRow(panel, "Database", database);
            AddRow(panel, "User name", userName);
            AddRow(panel, "Password", password);
            AddRow(panel, "Module", module);
            AddRow(panel, "", xml);
            AddRow(panel, "Folder", folder);
            // Each flag gets a row of its own with an empty label; their checked states go to
            // Process in this same order.
            foreach (CheckBox flag in new[] { useRegion, useHospital, useRegionProvider, useHospitalProvider, useRegionCoder, useHospitalCoder })
                AddRow(panel, "", flag);
            AddRow(panel, "", convert);
            AddRow(panel, "", remove);
            // Added last and with no label, the step list is set to span both columns.
            panel.Controls.Add(steps);
            panel.SetColumnSpan(steps, 2);
            Controls.Add(panel);
        }

        /// <summary>
        /// Each call adds a label and then a control, so with two columns every call fills exactly
        /// one row; check boxes and buttons keep their AutoSize width, while other controls stretch
        /// to fill their cell.
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string label, Control control)
        {
            if (!(control is CheckBox || control is Button))
                control.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(control);
        }

        public string Server { get { return server.Text; } }
        public string Database { get { return database.Text; } }
        public string UserName { get { return userName.Text; } }
        public string Password { get { return password.Text; } }

        /// <summary>
        /// A new ConnectionInfo is built on each call, so edits to the boxes apply to the next
        /// click.
        /// </summary>
        public ConnectionInfo GetConnectionInfo()
        {
            return new ConnectionInfo(Server, Database, UserName, Password);
        }

        /// <summary>
        /// Process.Execute is called straight from the click handler on the UI thread; Update
        /// repaints the list box after each step so that progress shows before the handler returns.
        /// </summary>
        private void ConvertClick(object sender, EventArgs e)
        {
            // The steps of the previous run are cleared first.
            steps.Items.Clear();
            Process process = new Process(module.Text, xml.Checked, folder.Text, GetConnectionInfo(),
                useRegion.Checked, useHospital.Checked,
                useRegionProvider.Checked, useHospitalProvider.Checked,
                useRegionCoder.Checked, useHospitalCoder.Checked);
            process.ProcessStep += step => { steps.Items.Add(step); steps.Update(); };
            process.Execute();
        }
    }
}
