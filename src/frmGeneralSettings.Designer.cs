namespace SchoolTimeTable
{
    partial class frmGeneralSettings
    {
        private System.ComponentModel.IContainer components = null;

        public frmGeneralSettings()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbctrlGeneralSettings = new System.Windows.Forms.TabControl();
            this.tbpgDays = new System.Windows.Forms.TabPage();
            this.lbldayEdit = new System.Windows.Forms.Label();
            this.cmbdayEdit = new System.Windows.Forms.ComboBox();
            this.dgvdayEdit = new System.Windows.Forms.DataGridView();
            this.dgvdayView = new System.Windows.Forms.DataGridView();
            this.btnDaySave = new System.Windows.Forms.Button();
            this.btnDayClear = new System.Windows.Forms.Button();
            this.btnDayClose = new System.Windows.Forms.Button();
            this.tbpgRoomCategory = new System.Windows.Forms.TabPage();
            this.lblSearchRoomCategory = new System.Windows.Forms.Label();
            this.cmbSearchRoomCategory = new System.Windows.Forms.ComboBox();
            this.lblcategoryName = new System.Windows.Forms.Label();
            this.txtcategoryName = new System.Windows.Forms.TextBox();
            this.lblroomCategoryDescription = new System.Windows.Forms.Label();
            this.txtroomCategoryDescription = new System.Windows.Forms.TextBox();
            this.btnRoomCategorySave = new System.Windows.Forms.Button();
            this.btnRoomCategoryDelete = new System.Windows.Forms.Button();
            this.btnRoomCategoryClear = new System.Windows.Forms.Button();
            this.btnCategoryClose = new System.Windows.Forms.Button();
            this.tbpgRooms = new System.Windows.Forms.TabPage();
            this.lblRoomDetailsSearch = new System.Windows.Forms.Label();
            this.cmbRoomDetailsSearch = new System.Windows.Forms.ComboBox();
            this.lblroomName = new System.Windows.Forms.Label();
            this.txtroomName = new System.Windows.Forms.TextBox();
            this.lblcategory = new System.Windows.Forms.Label();
            this.cmbcategory = new System.Windows.Forms.ComboBox();
            this.lblnoDivision = new System.Windows.Forms.Label();
            this.txtnoDivision = new System.Windows.Forms.TextBox();
            this.lbldivision = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.btngenerate = new System.Windows.Forms.Button();
            this.lbldescription = new System.Windows.Forms.Label();
            this.txtdescription = new System.Windows.Forms.TextBox();
            this.dgvroom = new DataGridViewDeleteKey();
            this.btnRoomsave = new System.Windows.Forms.Button();
            this.btndel = new System.Windows.Forms.Button();
            this.btnclear = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.tbpgDivisionOrder = new System.Windows.Forms.TabPage();
            this.dgvDivisionOrder = new System.Windows.Forms.DataGridView();
            this.btnDivisionOrderSave = new System.Windows.Forms.Button();
            this.btnDivisionOrderClose = new System.Windows.Forms.Button();
            this.tbpgSubjects = new System.Windows.Forms.TabPage();
            this.lblsubject = new System.Windows.Forms.Label();
            this.txtsubject = new System.Windows.Forms.TextBox();
            this.lblsubjectCode = new System.Windows.Forms.Label();
            this.txtsubjectCode = new System.Windows.Forms.TextBox();
            this.lblsubjectsPriority = new System.Windows.Forms.Label();
            this.cmbsubjectsPriority = new System.Windows.Forms.ComboBox();
            this.lblsubjectColor = new System.Windows.Forms.Label();
            this.lblcolor = new System.Windows.Forms.LinkLabel();
            this.lblsubjectsDescription = new System.Windows.Forms.Label();
            this.txtsubjectsDescription = new System.Windows.Forms.TextBox();
            this.dgvsubjectView = new DataGridViewRowHeader();
            this.btnSubjectSave = new System.Windows.Forms.Button();
            this.btnSubjectDelete = new System.Windows.Forms.Button();
            this.btnSubjectClear = new System.Windows.Forms.Button();
            this.btnSubjectClose = new System.Windows.Forms.Button();
            this.tbpgTeachers = new System.Windows.Forms.TabPage();
            this.lblteacherName = new System.Windows.Forms.Label();
            this.txtteacherName = new System.Windows.Forms.TextBox();
            this.lblteacherCode = new System.Windows.Forms.Label();
            this.txtteacherCode = new System.Windows.Forms.TextBox();
            this.lblteacherGender = new System.Windows.Forms.Label();
            this.rbtnteacherMale = new System.Windows.Forms.RadioButton();
            this.rbtnteacherFemale = new System.Windows.Forms.RadioButton();
            this.lblteacherAddress = new System.Windows.Forms.Label();
            this.txtteacherAddress = new System.Windows.Forms.TextBox();
            this.lblteacherPhone = new System.Windows.Forms.Label();
            this.txtteacherPhone = new System.Windows.Forms.TextBox();
            this.lblteacherEmail = new System.Windows.Forms.Label();
            this.txtteacherEmail = new System.Windows.Forms.TextBox();
            this.lblteacherPeriod = new System.Windows.Forms.Label();
            this.txtteacherPeriod = new System.Windows.Forms.TextBox();
            this.lblteacherColor = new System.Windows.Forms.Label();
            this.lblcolorteacher = new System.Windows.Forms.LinkLabel();
            this.lblteacherDescription = new System.Windows.Forms.Label();
            this.txtteacherDescription = new System.Windows.Forms.TextBox();
            this.dgvteacherView = new DataGridViewRowHeader();
            this.btnTeacherDetailsSave = new System.Windows.Forms.Button();
            this.btnTeacherDetailsDelete = new System.Windows.Forms.Button();
            this.btnTeacherDetailsclear = new System.Windows.Forms.Button();
            this.btnTeacherDetailsClose = new System.Windows.Forms.Button();
            this.tbpgTeacherOrder = new System.Windows.Forms.TabPage();
            this.dgvteacher = new System.Windows.Forms.DataGridView();
            this.btnTeacherSave = new System.Windows.Forms.Button();
            this.btnTeacherClose = new System.Windows.Forms.Button();
            this.colDayEditRoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayEditSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDayEditRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayViewDayId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayViewDayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayViewDayCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayViewPeriods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayViewRoomDayId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomDivisionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomDivisionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderDivisionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderRoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderDivisionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherMaxPeriods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherMaxPeriods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderTeacherDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdayEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdayView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvroom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivisionOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsubjectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvteacherView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvteacher)).BeginInit();
            this.tbctrlGeneralSettings.SuspendLayout();
            this.tbpgDays.SuspendLayout();
            this.tbpgRoomCategory.SuspendLayout();
            this.tbpgRooms.SuspendLayout();
            this.tbpgDivisionOrder.SuspendLayout();
            this.tbpgSubjects.SuspendLayout();
            this.tbpgTeachers.SuspendLayout();
            this.tbpgTeacherOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlGeneralSettings
            // 
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgDays);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgRoomCategory);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgRooms);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgDivisionOrder);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgSubjects);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgTeachers);
            this.tbctrlGeneralSettings.Controls.Add(this.tbpgTeacherOrder);
            this.tbctrlGeneralSettings.Location = new System.Drawing.Point(12, 12);
            this.tbctrlGeneralSettings.Name = "tbctrlGeneralSettings";
            this.tbctrlGeneralSettings.SelectedIndex = 0;
            this.tbctrlGeneralSettings.Size = new System.Drawing.Size(760, 396);
            this.tbctrlGeneralSettings.SelectedIndexChanged += new System.EventHandler(this.tbctrlGeneralSettings_SelectedIndexChanged);
            this.tbctrlGeneralSettings.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrlGeneralSettings_Selecting);
            // 
            // tbpgDays
            // 
            this.tbpgDays.Controls.Add(this.lbldayEdit);
            this.tbpgDays.Controls.Add(this.cmbdayEdit);
            this.tbpgDays.Controls.Add(this.dgvdayEdit);
            this.tbpgDays.Controls.Add(this.dgvdayView);
            this.tbpgDays.Controls.Add(this.btnDaySave);
            this.tbpgDays.Controls.Add(this.btnDayClear);
            this.tbpgDays.Controls.Add(this.btnDayClose);
            this.tbpgDays.Location = new System.Drawing.Point(4, 22);
            this.tbpgDays.Name = "tbpgDays";
            this.tbpgDays.UseVisualStyleBackColor = true;
            this.tbpgDays.Size = new System.Drawing.Size(752, 370);
            this.tbpgDays.Text = "Days";
            // 
            // lbldayEdit
            // 
            this.lbldayEdit.Location = new System.Drawing.Point(20, 23);
            this.lbldayEdit.Name = "lbldayEdit";
            this.lbldayEdit.AutoSize = true;
            this.lbldayEdit.Text = "Edit class";
            // 
            // cmbdayEdit
            // 
            this.cmbdayEdit.Location = new System.Drawing.Point(110, 20);
            this.cmbdayEdit.Name = "cmbdayEdit";
            this.cmbdayEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdayEdit.FormattingEnabled = true;
            this.cmbdayEdit.Size = new System.Drawing.Size(200, 21);
            this.cmbdayEdit.SelectedIndexChanged += new System.EventHandler(this.cmbdayEdit_SelectedIndexChanged);
            // 
            // dgvdayEdit
            // 
            this.dgvdayEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdayEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDayEditRoomId,
            this.colDayEditSelect,
            this.colDayEditRoomName});
            this.dgvdayEdit.Location = new System.Drawing.Point(20, 55);
            this.dgvdayEdit.Name = "dgvdayEdit";
            this.dgvdayEdit.AllowUserToAddRows = false;
            this.dgvdayEdit.AllowUserToDeleteRows = false;
            this.dgvdayEdit.Size = new System.Drawing.Size(260, 260);
            this.dgvdayEdit.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvdayEdit_CellEnter);
            this.dgvdayEdit.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvdayEdit_RowHeaderMouseClick);
            // 
            // dgvdayView
            // 
            this.dgvdayView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdayView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDayViewDayId,
            this.colDayViewDayName,
            this.colDayViewDayCode,
            this.colDayViewPeriods,
            this.colDayViewRoomDayId});
            this.dgvdayView.Location = new System.Drawing.Point(300, 55);
            this.dgvdayView.Name = "dgvdayView";
            this.dgvdayView.AllowUserToAddRows = false;
            this.dgvdayView.AllowUserToDeleteRows = false;
            this.dgvdayView.Size = new System.Drawing.Size(430, 260);
            this.dgvdayView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvdayView_UserDeletingRow);
            this.dgvdayView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvdayView_CellEnter);
            this.dgvdayView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvdayView_EditingControlShowing);
            this.dgvdayView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvdayView_KeyDown);
            // 
            // btnDaySave
            // 
            this.btnDaySave.Location = new System.Drawing.Point(490, 330);
            this.btnDaySave.Name = "btnDaySave";
            this.btnDaySave.UseVisualStyleBackColor = true;
            this.btnDaySave.Size = new System.Drawing.Size(75, 25);
            this.btnDaySave.Text = "Save";
            this.btnDaySave.Click += new System.EventHandler(this.btnDaySave_Click);
            // 
            // btnDayClear
            // 
            this.btnDayClear.Location = new System.Drawing.Point(570, 330);
            this.btnDayClear.Name = "btnDayClear";
            this.btnDayClear.UseVisualStyleBackColor = true;
            this.btnDayClear.Size = new System.Drawing.Size(75, 25);
            this.btnDayClear.Text = "Clear";
            this.btnDayClear.Click += new System.EventHandler(this.btnDayClear_Click);
            // 
            // btnDayClose
            // 
            this.btnDayClose.Location = new System.Drawing.Point(650, 330);
            this.btnDayClose.Name = "btnDayClose";
            this.btnDayClose.UseVisualStyleBackColor = true;
            this.btnDayClose.Size = new System.Drawing.Size(75, 25);
            this.btnDayClose.Text = "Close";
            this.btnDayClose.Click += new System.EventHandler(this.btnDayClose_Click);
            // 
            // tbpgRoomCategory
            // 
            this.tbpgRoomCategory.Controls.Add(this.lblSearchRoomCategory);
            this.tbpgRoomCategory.Controls.Add(this.cmbSearchRoomCategory);
            this.tbpgRoomCategory.Controls.Add(this.lblcategoryName);
            this.tbpgRoomCategory.Controls.Add(this.txtcategoryName);
            this.tbpgRoomCategory.Controls.Add(this.lblroomCategoryDescription);
            this.tbpgRoomCategory.Controls.Add(this.txtroomCategoryDescription);
            this.tbpgRoomCategory.Controls.Add(this.btnRoomCategorySave);
            this.tbpgRoomCategory.Controls.Add(this.btnRoomCategoryDelete);
            this.tbpgRoomCategory.Controls.Add(this.btnRoomCategoryClear);
            this.tbpgRoomCategory.Controls.Add(this.btnCategoryClose);
            this.tbpgRoomCategory.Location = new System.Drawing.Point(4, 22);
            this.tbpgRoomCategory.Name = "tbpgRoomCategory";
            this.tbpgRoomCategory.UseVisualStyleBackColor = true;
            this.tbpgRoomCategory.Size = new System.Drawing.Size(752, 370);
            this.tbpgRoomCategory.Text = "Room Category";
            // 
            // lblSearchRoomCategory
            // 
            this.lblSearchRoomCategory.Location = new System.Drawing.Point(20, 23);
            this.lblSearchRoomCategory.Name = "lblSearchRoomCategory";
            this.lblSearchRoomCategory.AutoSize = true;
            this.lblSearchRoomCategory.Text = "Search";
            // 
            // cmbSearchRoomCategory
            // 
            this.cmbSearchRoomCategory.Location = new System.Drawing.Point(140, 20);
            this.cmbSearchRoomCategory.Name = "cmbSearchRoomCategory";
            this.cmbSearchRoomCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchRoomCategory.FormattingEnabled = true;
            this.cmbSearchRoomCategory.Size = new System.Drawing.Size(200, 21);
            this.cmbSearchRoomCategory.SelectedIndexChanged += new System.EventHandler(this.cmbSearchRoomCategory_SelectedIndexChanged);
            this.cmbSearchRoomCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSearchRoomCategory_KeyDown);
            // 
            // lblcategoryName
            // 
            this.lblcategoryName.Location = new System.Drawing.Point(20, 63);
            this.lblcategoryName.Name = "lblcategoryName";
            this.lblcategoryName.AutoSize = true;
            this.lblcategoryName.Text = "Category name";
            // 
            // txtcategoryName
            // 
            this.txtcategoryName.Location = new System.Drawing.Point(140, 60);
            this.txtcategoryName.Name = "txtcategoryName";
            this.txtcategoryName.Size = new System.Drawing.Size(200, 20);
            this.txtcategoryName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcategoryName_KeyDown);
            // 
            // lblroomCategoryDescription
            // 
            this.lblroomCategoryDescription.Location = new System.Drawing.Point(20, 98);
            this.lblroomCategoryDescription.Name = "lblroomCategoryDescription";
            this.lblroomCategoryDescription.AutoSize = true;
            this.lblroomCategoryDescription.Text = "Description";
            // 
            // txtroomCategoryDescription
            // 
            this.txtroomCategoryDescription.Location = new System.Drawing.Point(140, 95);
            this.txtroomCategoryDescription.Name = "txtroomCategoryDescription";
            this.txtroomCategoryDescription.Multiline = true;
            this.txtroomCategoryDescription.Size = new System.Drawing.Size(200, 50);
            this.txtroomCategoryDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtroomCategoryDescription_KeyPress);
            this.txtroomCategoryDescription.Leave += new System.EventHandler(this.txtroomCategoryDescription_Leave);
            // 
            // btnRoomCategorySave
            // 
            this.btnRoomCategorySave.Location = new System.Drawing.Point(140, 170);
            this.btnRoomCategorySave.Name = "btnRoomCategorySave";
            this.btnRoomCategorySave.UseVisualStyleBackColor = true;
            this.btnRoomCategorySave.Size = new System.Drawing.Size(75, 25);
            this.btnRoomCategorySave.Text = "Save";
            this.btnRoomCategorySave.Click += new System.EventHandler(this.btnRoomCategorySave_Click);
            // 
            // btnRoomCategoryDelete
            // 
            this.btnRoomCategoryDelete.Location = new System.Drawing.Point(220, 170);
            this.btnRoomCategoryDelete.Name = "btnRoomCategoryDelete";
            this.btnRoomCategoryDelete.UseVisualStyleBackColor = true;
            this.btnRoomCategoryDelete.Size = new System.Drawing.Size(75, 25);
            this.btnRoomCategoryDelete.Text = "Delete";
            this.btnRoomCategoryDelete.Click += new System.EventHandler(this.btnRoomCategoryDelete_Click);
            // 
            // btnRoomCategoryClear
            // 
            this.btnRoomCategoryClear.Location = new System.Drawing.Point(300, 170);
            this.btnRoomCategoryClear.Name = "btnRoomCategoryClear";
            this.btnRoomCategoryClear.UseVisualStyleBackColor = true;
            this.btnRoomCategoryClear.Size = new System.Drawing.Size(75, 25);
            this.btnRoomCategoryClear.Text = "Clear";
            this.btnRoomCategoryClear.Click += new System.EventHandler(this.btnRoomCategoryClear_Click);
            // 
            // btnCategoryClose
            // 
            this.btnCategoryClose.Location = new System.Drawing.Point(380, 170);
            this.btnCategoryClose.Name = "btnCategoryClose";
            this.btnCategoryClose.UseVisualStyleBackColor = true;
            this.btnCategoryClose.Size = new System.Drawing.Size(75, 25);
            this.btnCategoryClose.Text = "Close";
            this.btnCategoryClose.Click += new System.EventHandler(this.btnCategoryClose_Click);
            // 
            // tbpgRooms
            // 
            this.tbpgRooms.Controls.Add(this.lblRoomDetailsSearch);
            this.tbpgRooms.Controls.Add(this.cmbRoomDetailsSearch);
            this.tbpgRooms.Controls.Add(this.lblroomName);
            this.tbpgRooms.Controls.Add(this.txtroomName);
            this.tbpgRooms.Controls.Add(this.lblcategory);
            this.tbpgRooms.Controls.Add(this.cmbcategory);
            this.tbpgRooms.Controls.Add(this.lblnoDivision);
            this.tbpgRooms.Controls.Add(this.txtnoDivision);
            this.tbpgRooms.Controls.Add(this.lbldivision);
            this.tbpgRooms.Controls.Add(this.cmbdivision);
            this.tbpgRooms.Controls.Add(this.btngenerate);
            this.tbpgRooms.Controls.Add(this.lbldescription);
            this.tbpgRooms.Controls.Add(this.txtdescription);
            this.tbpgRooms.Controls.Add(this.dgvroom);
            this.tbpgRooms.Controls.Add(this.btnRoomsave);
            this.tbpgRooms.Controls.Add(this.btndel);
            this.tbpgRooms.Controls.Add(this.btnclear);
            this.tbpgRooms.Controls.Add(this.btnclose);
            this.tbpgRooms.Location = new System.Drawing.Point(4, 22);
            this.tbpgRooms.Name = "tbpgRooms";
            this.tbpgRooms.UseVisualStyleBackColor = true;
            this.tbpgRooms.Size = new System.Drawing.Size(752, 370);
            this.tbpgRooms.Text = "Rooms";
            // 
            // lblRoomDetailsSearch
            // 
            this.lblRoomDetailsSearch.Location = new System.Drawing.Point(20, 23);
            this.lblRoomDetailsSearch.Name = "lblRoomDetailsSearch";
            this.lblRoomDetailsSearch.AutoSize = true;
            this.lblRoomDetailsSearch.Text = "Search";
            // 
            // cmbRoomDetailsSearch
            // 
            this.cmbRoomDetailsSearch.Location = new System.Drawing.Point(140, 20);
            this.cmbRoomDetailsSearch.Name = "cmbRoomDetailsSearch";
            this.cmbRoomDetailsSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomDetailsSearch.FormattingEnabled = true;
            this.cmbRoomDetailsSearch.Size = new System.Drawing.Size(200, 21);
            this.cmbRoomDetailsSearch.SelectedValueChanged += new System.EventHandler(this.cmbRoomDetailsSearch_SelectedValueChanged);
            this.cmbRoomDetailsSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbRoomDetailsSearch_KeyDown);
            // 
            // lblroomName
            // 
            this.lblroomName.Location = new System.Drawing.Point(20, 63);
            this.lblroomName.Name = "lblroomName";
            this.lblroomName.AutoSize = true;
            this.lblroomName.Text = "Room name";
            // 
            // txtroomName
            // 
            this.txtroomName.Location = new System.Drawing.Point(140, 60);
            this.txtroomName.Name = "txtroomName";
            this.txtroomName.Size = new System.Drawing.Size(200, 20);
            this.txtroomName.Leave += new System.EventHandler(this.txtroomName_Leave);
            // 
            // lblcategory
            // 
            this.lblcategory.Location = new System.Drawing.Point(20, 98);
            this.lblcategory.Name = "lblcategory";
            this.lblcategory.AutoSize = true;
            this.lblcategory.Text = "Category";
            // 
            // cmbcategory
            // 
            this.cmbcategory.Location = new System.Drawing.Point(140, 95);
            this.cmbcategory.Name = "cmbcategory";
            this.cmbcategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcategory.FormattingEnabled = true;
            this.cmbcategory.Size = new System.Drawing.Size(200, 21);
            // 
            // lblnoDivision
            // 
            this.lblnoDivision.Location = new System.Drawing.Point(20, 133);
            this.lblnoDivision.Name = "lblnoDivision";
            this.lblnoDivision.AutoSize = true;
            this.lblnoDivision.Text = "No. of divisions";
            // 
            // txtnoDivision
            // 
            this.txtnoDivision.Location = new System.Drawing.Point(140, 130);
            this.txtnoDivision.Name = "txtnoDivision";
            this.txtnoDivision.Size = new System.Drawing.Size(60, 20);
            // 
            // lbldivision
            // 
            this.lbldivision.Location = new System.Drawing.Point(20, 168);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.AutoSize = true;
            this.lbldivision.Text = "Division style";
            // 
            // cmbdivision
            // 
            this.cmbdivision.Items.AddRange(new object[] {
            "A, B, C ...",
            "1, 2, 3 ..."});
            this.cmbdivision.Location = new System.Drawing.Point(140, 165);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Size = new System.Drawing.Size(120, 21);
            // 
            // btngenerate
            // 
            this.btngenerate.Location = new System.Drawing.Point(265, 163);
            this.btngenerate.Name = "btngenerate";
            this.btngenerate.UseVisualStyleBackColor = true;
            this.btngenerate.Size = new System.Drawing.Size(75, 25);
            this.btngenerate.Text = "Generate";
            this.btngenerate.Click += new System.EventHandler(this.btngenerate_Click);
            this.btngenerate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btngenerate_KeyDown);
            // 
            // lbldescription
            // 
            this.lbldescription.Location = new System.Drawing.Point(20, 203);
            this.lbldescription.Name = "lbldescription";
            this.lbldescription.AutoSize = true;
            this.lbldescription.Text = "Description";
            // 
            // txtdescription
            // 
            this.txtdescription.Location = new System.Drawing.Point(140, 200);
            this.txtdescription.Name = "txtdescription";
            this.txtdescription.Multiline = true;
            this.txtdescription.Size = new System.Drawing.Size(200, 50);
            this.txtdescription.Leave += new System.EventHandler(this.txtdescription_Leave);
            // 
            // dgvroom
            // 
            this.dgvroom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvroom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRoomDivisionName,
            this.colRoomDivisionId});
            this.dgvroom.Location = new System.Drawing.Point(380, 20);
            this.dgvroom.Name = "dgvroom";
            this.dgvroom.AllowUserToAddRows = false;
            this.dgvroom.Size = new System.Drawing.Size(340, 260);
            this.dgvroom.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgdroom_UserDeletingRow);
            this.dgvroom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvroom_KeyUp);
            // 
            // btnRoomsave
            // 
            this.btnRoomsave.Location = new System.Drawing.Point(400, 330);
            this.btnRoomsave.Name = "btnRoomsave";
            this.btnRoomsave.UseVisualStyleBackColor = true;
            this.btnRoomsave.Size = new System.Drawing.Size(75, 25);
            this.btnRoomsave.Text = "Save";
            this.btnRoomsave.Click += new System.EventHandler(this.btnRoomsave_Click);
            this.btnRoomsave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnRoomsave_KeyDown);
            // 
            // btndel
            // 
            this.btndel.Location = new System.Drawing.Point(480, 330);
            this.btndel.Name = "btndel";
            this.btndel.UseVisualStyleBackColor = true;
            this.btndel.Size = new System.Drawing.Size(75, 25);
            this.btndel.Text = "Delete";
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            this.btndel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btndel_KeyDown);
            // 
            // btnclear
            // 
            this.btnclear.Location = new System.Drawing.Point(560, 330);
            this.btnclear.Name = "btnclear";
            this.btnclear.UseVisualStyleBackColor = true;
            this.btnclear.Size = new System.Drawing.Size(75, 25);
            this.btnclear.Text = "Clear";
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            this.btnclear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnclear_KeyDown);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(640, 330);
            this.btnclose.Name = "btnclose";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Size = new System.Drawing.Size(75, 25);
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // tbpgDivisionOrder
            // 
            this.tbpgDivisionOrder.Controls.Add(this.dgvDivisionOrder);
            this.tbpgDivisionOrder.Controls.Add(this.btnDivisionOrderSave);
            this.tbpgDivisionOrder.Controls.Add(this.btnDivisionOrderClose);
            this.tbpgDivisionOrder.Location = new System.Drawing.Point(4, 22);
            this.tbpgDivisionOrder.Name = "tbpgDivisionOrder";
            this.tbpgDivisionOrder.UseVisualStyleBackColor = true;
            this.tbpgDivisionOrder.Size = new System.Drawing.Size(752, 370);
            this.tbpgDivisionOrder.Text = "Division Order";
            // 
            // dgvDivisionOrder
            // 
            this.dgvDivisionOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDivisionOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderDivisionId,
            this.colOrderRoomId,
            this.colOrderDivisionName,
            this.colOrderNo,
            this.colOrderDescription});
            this.dgvDivisionOrder.Location = new System.Drawing.Point(20, 20);
            this.dgvDivisionOrder.Name = "dgvDivisionOrder";
            this.dgvDivisionOrder.AllowUserToAddRows = false;
            this.dgvDivisionOrder.AllowUserToDeleteRows = false;
            this.dgvDivisionOrder.Size = new System.Drawing.Size(500, 290);
            this.dgvDivisionOrder.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDivisionOrder_EditingControlShowing);
            this.dgvDivisionOrder.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDivisionOrder_CellEnter);
            this.dgvDivisionOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDivisionOrder_KeyDown);
            // 
            // btnDivisionOrderSave
            // 
            this.btnDivisionOrderSave.Location = new System.Drawing.Point(360, 330);
            this.btnDivisionOrderSave.Name = "btnDivisionOrderSave";
            this.btnDivisionOrderSave.UseVisualStyleBackColor = true;
            this.btnDivisionOrderSave.Size = new System.Drawing.Size(75, 25);
            this.btnDivisionOrderSave.Text = "Save";
            this.btnDivisionOrderSave.Click += new System.EventHandler(this.btnDivisionOrderSave_Click);
            // 
            // btnDivisionOrderClose
            // 
            this.btnDivisionOrderClose.Location = new System.Drawing.Point(440, 330);
            this.btnDivisionOrderClose.Name = "btnDivisionOrderClose";
            this.btnDivisionOrderClose.UseVisualStyleBackColor = true;
            this.btnDivisionOrderClose.Size = new System.Drawing.Size(75, 25);
            this.btnDivisionOrderClose.Text = "Close";
            this.btnDivisionOrderClose.Click += new System.EventHandler(this.btnDivisionOrderClose_Click);
            // 
            // tbpgSubjects
            // 
            this.tbpgSubjects.Controls.Add(this.lblsubject);
            this.tbpgSubjects.Controls.Add(this.txtsubject);
            this.tbpgSubjects.Controls.Add(this.lblsubjectCode);
            this.tbpgSubjects.Controls.Add(this.txtsubjectCode);
            this.tbpgSubjects.Controls.Add(this.lblsubjectsPriority);
            this.tbpgSubjects.Controls.Add(this.cmbsubjectsPriority);
            this.tbpgSubjects.Controls.Add(this.lblsubjectColor);
            this.tbpgSubjects.Controls.Add(this.lblcolor);
            this.tbpgSubjects.Controls.Add(this.lblsubjectsDescription);
            this.tbpgSubjects.Controls.Add(this.txtsubjectsDescription);
            this.tbpgSubjects.Controls.Add(this.dgvsubjectView);
            this.tbpgSubjects.Controls.Add(this.btnSubjectSave);
            this.tbpgSubjects.Controls.Add(this.btnSubjectDelete);
            this.tbpgSubjects.Controls.Add(this.btnSubjectClear);
            this.tbpgSubjects.Controls.Add(this.btnSubjectClose);
            this.tbpgSubjects.Location = new System.Drawing.Point(4, 22);
            this.tbpgSubjects.Name = "tbpgSubjects";
            this.tbpgSubjects.UseVisualStyleBackColor = true;
            this.tbpgSubjects.Size = new System.Drawing.Size(752, 370);
            this.tbpgSubjects.Text = "Subjects";
            // 
            // lblsubject
            // 
            this.lblsubject.Location = new System.Drawing.Point(20, 23);
            this.lblsubject.Name = "lblsubject";
            this.lblsubject.AutoSize = true;
            this.lblsubject.Text = "Subject name";
            // 
            // txtsubject
            // 
            this.txtsubject.Location = new System.Drawing.Point(130, 20);
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.Size = new System.Drawing.Size(200, 20);
            this.txtsubject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsubject_KeyDown);
            this.txtsubject.TextChanged += new System.EventHandler(this.txtsubject_TextChanged);
            // 
            // lblsubjectCode
            // 
            this.lblsubjectCode.Location = new System.Drawing.Point(20, 58);
            this.lblsubjectCode.Name = "lblsubjectCode";
            this.lblsubjectCode.AutoSize = true;
            this.lblsubjectCode.Text = "Code";
            // 
            // txtsubjectCode
            // 
            this.txtsubjectCode.Location = new System.Drawing.Point(130, 55);
            this.txtsubjectCode.Name = "txtsubjectCode";
            this.txtsubjectCode.Size = new System.Drawing.Size(200, 20);
            this.txtsubjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsubjectCode_KeyDown);
            // 
            // lblsubjectsPriority
            // 
            this.lblsubjectsPriority.Location = new System.Drawing.Point(20, 93);
            this.lblsubjectsPriority.Name = "lblsubjectsPriority";
            this.lblsubjectsPriority.AutoSize = true;
            this.lblsubjectsPriority.Text = "Priority";
            // 
            // cmbsubjectsPriority
            // 
            this.cmbsubjectsPriority.Items.AddRange(new object[] {
            "High",
            "Medium",
            "Low"});
            this.cmbsubjectsPriority.Location = new System.Drawing.Point(130, 90);
            this.cmbsubjectsPriority.Name = "cmbsubjectsPriority";
            this.cmbsubjectsPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsubjectsPriority.FormattingEnabled = true;
            this.cmbsubjectsPriority.Size = new System.Drawing.Size(200, 21);
            this.cmbsubjectsPriority.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbsubjectsPriority_KeyDown);
            // 
            // lblsubjectColor
            // 
            this.lblsubjectColor.Location = new System.Drawing.Point(130, 125);
            this.lblsubjectColor.Name = "lblsubjectColor";
            this.lblsubjectColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblsubjectColor.Size = new System.Drawing.Size(60, 20);
            this.lblsubjectColor.Text = "";
            this.lblsubjectColor.Click += new System.EventHandler(this.lblsubjectColor_Click);
            // 
            // lblcolor
            // 
            this.lblcolor.Location = new System.Drawing.Point(20, 128);
            this.lblcolor.Name = "lblcolor";
            this.lblcolor.AutoSize = true;
            this.lblcolor.Text = "Colour";
            this.lblcolor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblcolor_LinkClicked);
            // 
            // lblsubjectsDescription
            // 
            this.lblsubjectsDescription.Location = new System.Drawing.Point(20, 163);
            this.lblsubjectsDescription.Name = "lblsubjectsDescription";
            this.lblsubjectsDescription.AutoSize = true;
            this.lblsubjectsDescription.Text = "Description";
            // 
            // txtsubjectsDescription
            // 
            this.txtsubjectsDescription.Location = new System.Drawing.Point(130, 160);
            this.txtsubjectsDescription.Name = "txtsubjectsDescription";
            this.txtsubjectsDescription.Multiline = true;
            this.txtsubjectsDescription.Size = new System.Drawing.Size(200, 50);
            this.txtsubjectsDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsubjectsDescription_KeyPress);
            this.txtsubjectsDescription.Leave += new System.EventHandler(this.txtsubjectsDescription_Leave);
            // 
            // dgvsubjectView
            // 
            this.dgvsubjectView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsubjectView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubjectId,
            this.colSubjectCode,
            this.colSubjectName,
            this.colSubjectPriority,
            this.colSubjectColour,
            this.colSubjectDescription});
            this.dgvsubjectView.Location = new System.Drawing.Point(350, 20);
            this.dgvsubjectView.Name = "dgvsubjectView";
            this.dgvsubjectView.AllowUserToAddRows = false;
            this.dgvsubjectView.AllowUserToDeleteRows = false;
            this.dgvsubjectView.ReadOnly = true;
            this.dgvsubjectView.Size = new System.Drawing.Size(380, 290);
            this.dgvsubjectView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsubjectView_CellEnter);
            // 
            // btnSubjectSave
            // 
            this.btnSubjectSave.Location = new System.Drawing.Point(410, 330);
            this.btnSubjectSave.Name = "btnSubjectSave";
            this.btnSubjectSave.UseVisualStyleBackColor = true;
            this.btnSubjectSave.Size = new System.Drawing.Size(75, 25);
            this.btnSubjectSave.Text = "Save";
            this.btnSubjectSave.Click += new System.EventHandler(this.btnSubjectSave_Click);
            // 
            // btnSubjectDelete
            // 
            this.btnSubjectDelete.Location = new System.Drawing.Point(490, 330);
            this.btnSubjectDelete.Name = "btnSubjectDelete";
            this.btnSubjectDelete.UseVisualStyleBackColor = true;
            this.btnSubjectDelete.Size = new System.Drawing.Size(75, 25);
            this.btnSubjectDelete.Text = "Delete";
            this.btnSubjectDelete.Click += new System.EventHandler(this.btnSubjectDelete_Click);
            // 
            // btnSubjectClear
            // 
            this.btnSubjectClear.Location = new System.Drawing.Point(570, 330);
            this.btnSubjectClear.Name = "btnSubjectClear";
            this.btnSubjectClear.UseVisualStyleBackColor = true;
            this.btnSubjectClear.Size = new System.Drawing.Size(75, 25);
            this.btnSubjectClear.Text = "Clear";
            this.btnSubjectClear.Click += new System.EventHandler(this.btnSubjectClear_Click);
            // 
            // btnSubjectClose
            // 
            this.btnSubjectClose.Location = new System.Drawing.Point(650, 330);
            this.btnSubjectClose.Name = "btnSubjectClose";
            this.btnSubjectClose.UseVisualStyleBackColor = true;
            this.btnSubjectClose.Size = new System.Drawing.Size(75, 25);
            this.btnSubjectClose.Text = "Close";
            this.btnSubjectClose.Click += new System.EventHandler(this.btnSubjectClose_Click);
            // 
            // tbpgTeachers
            // 
            this.tbpgTeachers.Controls.Add(this.lblteacherName);
            this.tbpgTeachers.Controls.Add(this.txtteacherName);
            this.tbpgTeachers.Controls.Add(this.lblteacherCode);
            this.tbpgTeachers.Controls.Add(this.txtteacherCode);
            this.tbpgTeachers.Controls.Add(this.lblteacherGender);
            this.tbpgTeachers.Controls.Add(this.rbtnteacherMale);
            this.tbpgTeachers.Controls.Add(this.rbtnteacherFemale);
            this.tbpgTeachers.Controls.Add(this.lblteacherAddress);
            this.tbpgTeachers.Controls.Add(this.txtteacherAddress);
            this.tbpgTeachers.Controls.Add(this.lblteacherPhone);
            this.tbpgTeachers.Controls.Add(this.txtteacherPhone);
            this.tbpgTeachers.Controls.Add(this.lblteacherEmail);
            this.tbpgTeachers.Controls.Add(this.txtteacherEmail);
            this.tbpgTeachers.Controls.Add(this.lblteacherPeriod);
            this.tbpgTeachers.Controls.Add(this.txtteacherPeriod);
            this.tbpgTeachers.Controls.Add(this.lblteacherColor);
            this.tbpgTeachers.Controls.Add(this.lblcolorteacher);
            this.tbpgTeachers.Controls.Add(this.lblteacherDescription);
            this.tbpgTeachers.Controls.Add(this.txtteacherDescription);
            this.tbpgTeachers.Controls.Add(this.dgvteacherView);
            this.tbpgTeachers.Controls.Add(this.btnTeacherDetailsSave);
            this.tbpgTeachers.Controls.Add(this.btnTeacherDetailsDelete);
            this.tbpgTeachers.Controls.Add(this.btnTeacherDetailsclear);
            this.tbpgTeachers.Controls.Add(this.btnTeacherDetailsClose);
            this.tbpgTeachers.Location = new System.Drawing.Point(4, 22);
            this.tbpgTeachers.Name = "tbpgTeachers";
            this.tbpgTeachers.UseVisualStyleBackColor = true;
            this.tbpgTeachers.Size = new System.Drawing.Size(752, 370);
            this.tbpgTeachers.Text = "Teachers";
            // 
            // lblteacherName
            // 
            this.lblteacherName.Location = new System.Drawing.Point(20, 23);
            this.lblteacherName.Name = "lblteacherName";
            this.lblteacherName.AutoSize = true;
            this.lblteacherName.Text = "Teacher name";
            // 
            // txtteacherName
            // 
            this.txtteacherName.Location = new System.Drawing.Point(130, 20);
            this.txtteacherName.Name = "txtteacherName";
            this.txtteacherName.Size = new System.Drawing.Size(200, 20);
            this.txtteacherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtteacherName_KeyDown);
            this.txtteacherName.TextChanged += new System.EventHandler(this.txtteacherName_TextChanged);
            // 
            // lblteacherCode
            // 
            this.lblteacherCode.Location = new System.Drawing.Point(20, 55);
            this.lblteacherCode.Name = "lblteacherCode";
            this.lblteacherCode.AutoSize = true;
            this.lblteacherCode.Text = "Code";
            // 
            // txtteacherCode
            // 
            this.txtteacherCode.Location = new System.Drawing.Point(130, 52);
            this.txtteacherCode.Name = "txtteacherCode";
            this.txtteacherCode.Size = new System.Drawing.Size(200, 20);
            this.txtteacherCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtteacherCode_KeyDown);
            // 
            // lblteacherGender
            // 
            this.lblteacherGender.Location = new System.Drawing.Point(20, 87);
            this.lblteacherGender.Name = "lblteacherGender";
            this.lblteacherGender.AutoSize = true;
            this.lblteacherGender.Text = "Gender";
            // 
            // rbtnteacherMale
            // 
            this.rbtnteacherMale.Location = new System.Drawing.Point(130, 84);
            this.rbtnteacherMale.Name = "rbtnteacherMale";
            this.rbtnteacherMale.UseVisualStyleBackColor = true;
            this.rbtnteacherMale.Size = new System.Drawing.Size(80, 20);
            this.rbtnteacherMale.Text = "Male";
            this.rbtnteacherMale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnteacherMale_KeyDown);
            // 
            // rbtnteacherFemale
            // 
            this.rbtnteacherFemale.Location = new System.Drawing.Point(220, 84);
            this.rbtnteacherFemale.Name = "rbtnteacherFemale";
            this.rbtnteacherFemale.UseVisualStyleBackColor = true;
            this.rbtnteacherFemale.Size = new System.Drawing.Size(80, 20);
            this.rbtnteacherFemale.Text = "Female";
            this.rbtnteacherFemale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnteacherFemale_KeyDown);
            // 
            // lblteacherAddress
            // 
            this.lblteacherAddress.Location = new System.Drawing.Point(20, 115);
            this.lblteacherAddress.Name = "lblteacherAddress";
            this.lblteacherAddress.AutoSize = true;
            this.lblteacherAddress.Text = "Address";
            // 
            // txtteacherAddress
            // 
            this.txtteacherAddress.Location = new System.Drawing.Point(130, 112);
            this.txtteacherAddress.Name = "txtteacherAddress";
            this.txtteacherAddress.Multiline = true;
            this.txtteacherAddress.Size = new System.Drawing.Size(200, 50);
            this.txtteacherAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtteacherAddress_KeyPress);
            this.txtteacherAddress.Leave += new System.EventHandler(this.txtteacherAddress_Leave);
            // 
            // lblteacherPhone
            // 
            this.lblteacherPhone.Location = new System.Drawing.Point(20, 173);
            this.lblteacherPhone.Name = "lblteacherPhone";
            this.lblteacherPhone.AutoSize = true;
            this.lblteacherPhone.Text = "Phone";
            // 
            // txtteacherPhone
            // 
            this.txtteacherPhone.Location = new System.Drawing.Point(130, 170);
            this.txtteacherPhone.Name = "txtteacherPhone";
            this.txtteacherPhone.Size = new System.Drawing.Size(200, 20);
            this.txtteacherPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtteacherPhone_KeyDown);
            this.txtteacherPhone.Leave += new System.EventHandler(this.txtteacherPhone_Leave);
            // 
            // lblteacherEmail
            // 
            this.lblteacherEmail.Location = new System.Drawing.Point(20, 205);
            this.lblteacherEmail.Name = "lblteacherEmail";
            this.lblteacherEmail.AutoSize = true;
            this.lblteacherEmail.Text = "Email";
            // 
            // txtteacherEmail
            // 
            this.txtteacherEmail.Location = new System.Drawing.Point(130, 202);
            this.txtteacherEmail.Name = "txtteacherEmail";
            this.txtteacherEmail.Size = new System.Drawing.Size(200, 20);
            this.txtteacherEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtteacherEmail_KeyDown);
            this.txtteacherEmail.Leave += new System.EventHandler(this.txtteacherEmail_Leave);
            // 
            // lblteacherPeriod
            // 
            this.lblteacherPeriod.Location = new System.Drawing.Point(20, 237);
            this.lblteacherPeriod.Name = "lblteacherPeriod";
            this.lblteacherPeriod.AutoSize = true;
            this.lblteacherPeriod.Text = "Max periods";
            // 
            // txtteacherPeriod
            // 
            this.txtteacherPeriod.Location = new System.Drawing.Point(130, 234);
            this.txtteacherPeriod.Name = "txtteacherPeriod";
            this.txtteacherPeriod.Size = new System.Drawing.Size(60, 20);
            this.txtteacherPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtteacherPeriod_KeyDown);
            this.txtteacherPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtteacherPeriod_KeyPress);
            // 
            // lblteacherColor
            // 
            this.lblteacherColor.Location = new System.Drawing.Point(130, 266);
            this.lblteacherColor.Name = "lblteacherColor";
            this.lblteacherColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblteacherColor.Size = new System.Drawing.Size(60, 20);
            this.lblteacherColor.Text = "";
            // 
            // lblcolorteacher
            // 
            this.lblcolorteacher.Location = new System.Drawing.Point(20, 269);
            this.lblcolorteacher.Name = "lblcolorteacher";
            this.lblcolorteacher.AutoSize = true;
            this.lblcolorteacher.Text = "Colour";
            this.lblcolorteacher.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblcolorteacher_LinkClicked);
            // 
            // lblteacherDescription
            // 
            this.lblteacherDescription.Location = new System.Drawing.Point(20, 301);
            this.lblteacherDescription.Name = "lblteacherDescription";
            this.lblteacherDescription.AutoSize = true;
            this.lblteacherDescription.Text = "Description";
            // 
            // txtteacherDescription
            // 
            this.txtteacherDescription.Location = new System.Drawing.Point(130, 298);
            this.txtteacherDescription.Name = "txtteacherDescription";
            this.txtteacherDescription.Multiline = true;
            this.txtteacherDescription.Size = new System.Drawing.Size(200, 50);
            this.txtteacherDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtteacherDescription_KeyPress);
            this.txtteacherDescription.Leave += new System.EventHandler(this.txtteacherDescription_Leave);
            // 
            // dgvteacherView
            // 
            this.dgvteacherView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvteacherView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeacherId,
            this.colTeacherCode,
            this.colTeacherName,
            this.colTeacherColour,
            this.colTeacherMaxPeriods});
            this.dgvteacherView.Location = new System.Drawing.Point(350, 20);
            this.dgvteacherView.Name = "dgvteacherView";
            this.dgvteacherView.AllowUserToAddRows = false;
            this.dgvteacherView.AllowUserToDeleteRows = false;
            this.dgvteacherView.ReadOnly = true;
            this.dgvteacherView.Size = new System.Drawing.Size(380, 290);
            this.dgvteacherView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvteacherView_CellEnter);
            // 
            // btnTeacherDetailsSave
            // 
            this.btnTeacherDetailsSave.Location = new System.Drawing.Point(410, 330);
            this.btnTeacherDetailsSave.Name = "btnTeacherDetailsSave";
            this.btnTeacherDetailsSave.UseVisualStyleBackColor = true;
            this.btnTeacherDetailsSave.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherDetailsSave.Text = "Save";
            this.btnTeacherDetailsSave.Click += new System.EventHandler(this.btnTeacherDetailsSave_Click);
            // 
            // btnTeacherDetailsDelete
            // 
            this.btnTeacherDetailsDelete.Location = new System.Drawing.Point(490, 330);
            this.btnTeacherDetailsDelete.Name = "btnTeacherDetailsDelete";
            this.btnTeacherDetailsDelete.UseVisualStyleBackColor = true;
            this.btnTeacherDetailsDelete.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherDetailsDelete.Text = "Delete";
            this.btnTeacherDetailsDelete.Click += new System.EventHandler(this.btnTeacherDetailsDelete_Click);
            // 
            // btnTeacherDetailsclear
            // 
            this.btnTeacherDetailsclear.Location = new System.Drawing.Point(570, 330);
            this.btnTeacherDetailsclear.Name = "btnTeacherDetailsclear";
            this.btnTeacherDetailsclear.UseVisualStyleBackColor = true;
            this.btnTeacherDetailsclear.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherDetailsclear.Text = "Clear";
            this.btnTeacherDetailsclear.Click += new System.EventHandler(this.btnTeacherDetailsclear_Click);
            // 
            // btnTeacherDetailsClose
            // 
            this.btnTeacherDetailsClose.Location = new System.Drawing.Point(650, 330);
            this.btnTeacherDetailsClose.Name = "btnTeacherDetailsClose";
            this.btnTeacherDetailsClose.UseVisualStyleBackColor = true;
            this.btnTeacherDetailsClose.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherDetailsClose.Text = "Close";
            this.btnTeacherDetailsClose.Click += new System.EventHandler(this.btnTeacherDetailsClose_Click);
            // 
            // tbpgTeacherOrder
            // 
            this.tbpgTeacherOrder.Controls.Add(this.dgvteacher);
            this.tbpgTeacherOrder.Controls.Add(this.btnTeacherSave);
            this.tbpgTeacherOrder.Controls.Add(this.btnTeacherClose);
            this.tbpgTeacherOrder.Location = new System.Drawing.Point(4, 22);
            this.tbpgTeacherOrder.Name = "tbpgTeacherOrder";
            this.tbpgTeacherOrder.UseVisualStyleBackColor = true;
            this.tbpgTeacherOrder.Size = new System.Drawing.Size(752, 370);
            this.tbpgTeacherOrder.Text = "Teacher Order";
            // 
            // dgvteacher
            // 
            this.dgvteacher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvteacher.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderTeacherId,
            this.colOrderTeacherCode,
            this.colOrderTeacherName,
            this.colOrderTeacherMaxPeriods,
            this.colOrderTeacherOrderNo,
            this.colOrderTeacherGender,
            this.colOrderTeacherAddress,
            this.colOrderTeacherPhone,
            this.colOrderTeacherEmail,
            this.colOrderTeacherColour,
            this.colOrderTeacherDescription});
            this.dgvteacher.Location = new System.Drawing.Point(20, 20);
            this.dgvteacher.Name = "dgvteacher";
            this.dgvteacher.AllowUserToAddRows = false;
            this.dgvteacher.AllowUserToDeleteRows = false;
            this.dgvteacher.Size = new System.Drawing.Size(500, 290);
            this.dgvteacher.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvteacher_EditingControlShowing);
            this.dgvteacher.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvteacher_CellEnter);
            this.dgvteacher.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvteacher_KeyDown);
            // 
            // btnTeacherSave
            // 
            this.btnTeacherSave.Location = new System.Drawing.Point(360, 330);
            this.btnTeacherSave.Name = "btnTeacherSave";
            this.btnTeacherSave.UseVisualStyleBackColor = true;
            this.btnTeacherSave.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherSave.Text = "Save";
            this.btnTeacherSave.Click += new System.EventHandler(this.btnTeacherSave_Click);
            // 
            // btnTeacherClose
            // 
            this.btnTeacherClose.Location = new System.Drawing.Point(440, 330);
            this.btnTeacherClose.Name = "btnTeacherClose";
            this.btnTeacherClose.UseVisualStyleBackColor = true;
            this.btnTeacherClose.Size = new System.Drawing.Size(75, 25);
            this.btnTeacherClose.Text = "Close";
            this.btnTeacherClose.Click += new System.EventHandler(this.btnTeacherClose_Click);
            // 
            // colDayEditRoomId
            // 
            this.colDayEditRoomId.HeaderText = "Room Id";
            this.colDayEditRoomId.Name = "colDayEditRoomId";
            // 
            // colDayEditSelect
            // 
            this.colDayEditSelect.HeaderText = "";
            this.colDayEditSelect.Name = "colDayEditSelect";
            // 
            // colDayEditRoomName
            // 
            this.colDayEditRoomName.HeaderText = "Class";
            this.colDayEditRoomName.Name = "colDayEditRoomName";
            // 
            // colDayViewDayId
            // 
            this.colDayViewDayId.HeaderText = "Day Id";
            this.colDayViewDayId.Name = "colDayViewDayId";
            // 
            // colDayViewDayName
            // 
            this.colDayViewDayName.HeaderText = "Day";
            this.colDayViewDayName.Name = "colDayViewDayName";
            // 
            // colDayViewDayCode
            // 
            this.colDayViewDayCode.HeaderText = "Code";
            this.colDayViewDayCode.Name = "colDayViewDayCode";
            // 
            // colDayViewPeriods
            // 
            this.colDayViewPeriods.HeaderText = "Periods";
            this.colDayViewPeriods.Name = "colDayViewPeriods";
            // 
            // colDayViewRoomDayId
            // 
            this.colDayViewRoomDayId.HeaderText = "Room Day Id";
            this.colDayViewRoomDayId.Name = "colDayViewRoomDayId";
            // 
            // colRoomDivisionName
            // 
            this.colRoomDivisionName.HeaderText = "Division";
            this.colRoomDivisionName.Name = "colRoomDivisionName";
            // 
            // colRoomDivisionId
            // 
            this.colRoomDivisionId.HeaderText = "Division Id";
            this.colRoomDivisionId.Name = "colRoomDivisionId";
            this.colRoomDivisionId.Visible = false;
            // 
            // colOrderDivisionId
            // 
            this.colOrderDivisionId.HeaderText = "Division Id";
            this.colOrderDivisionId.Name = "colOrderDivisionId";
            // 
            // colOrderRoomId
            // 
            this.colOrderRoomId.HeaderText = "Room Id";
            this.colOrderRoomId.Name = "colOrderRoomId";
            // 
            // colOrderDivisionName
            // 
            this.colOrderDivisionName.HeaderText = "Division";
            this.colOrderDivisionName.Name = "colOrderDivisionName";
            this.colOrderDivisionName.ReadOnly = true;
            // 
            // colOrderNo
            // 
            this.colOrderNo.HeaderText = "Order";
            this.colOrderNo.Name = "colOrderNo";
            // 
            // colOrderDescription
            // 
            this.colOrderDescription.HeaderText = "Description";
            this.colOrderDescription.Name = "colOrderDescription";
            // 
            // colSubjectId
            // 
            this.colSubjectId.HeaderText = "Subject Id";
            this.colSubjectId.Name = "colSubjectId";
            // 
            // colSubjectCode
            // 
            this.colSubjectCode.HeaderText = "Code";
            this.colSubjectCode.Name = "colSubjectCode";
            // 
            // colSubjectName
            // 
            this.colSubjectName.HeaderText = "Subject Name";
            this.colSubjectName.Name = "colSubjectName";
            // 
            // colSubjectPriority
            // 
            this.colSubjectPriority.HeaderText = "Priority";
            this.colSubjectPriority.Name = "colSubjectPriority";
            // 
            // colSubjectColour
            // 
            this.colSubjectColour.HeaderText = "Colour";
            this.colSubjectColour.Name = "colSubjectColour";
            // 
            // colSubjectDescription
            // 
            this.colSubjectDescription.HeaderText = "Description";
            this.colSubjectDescription.Name = "colSubjectDescription";
            // 
            // colTeacherId
            // 
            this.colTeacherId.HeaderText = "Teacher Id";
            this.colTeacherId.Name = "colTeacherId";
            // 
            // colTeacherCode
            // 
            this.colTeacherCode.HeaderText = "Code";
            this.colTeacherCode.Name = "colTeacherCode";
            // 
            // colTeacherName
            // 
            this.colTeacherName.HeaderText = "Teacher Name";
            this.colTeacherName.Name = "colTeacherName";
            // 
            // colTeacherColour
            // 
            this.colTeacherColour.HeaderText = "Colour";
            this.colTeacherColour.Name = "colTeacherColour";
            // 
            // colTeacherMaxPeriods
            // 
            this.colTeacherMaxPeriods.HeaderText = "Max Periods";
            this.colTeacherMaxPeriods.Name = "colTeacherMaxPeriods";
            // 
            // colOrderTeacherId
            // 
            this.colOrderTeacherId.HeaderText = "Teacher Id";
            this.colOrderTeacherId.Name = "colOrderTeacherId";
            this.colOrderTeacherId.Visible = false;
            // 
            // colOrderTeacherCode
            // 
            this.colOrderTeacherCode.HeaderText = "Code";
            this.colOrderTeacherCode.Name = "colOrderTeacherCode";
            this.colOrderTeacherCode.ReadOnly = true;
            // 
            // colOrderTeacherName
            // 
            this.colOrderTeacherName.HeaderText = "Teacher Name";
            this.colOrderTeacherName.Name = "colOrderTeacherName";
            this.colOrderTeacherName.ReadOnly = true;
            // 
            // colOrderTeacherMaxPeriods
            // 
            this.colOrderTeacherMaxPeriods.HeaderText = "Max Periods";
            this.colOrderTeacherMaxPeriods.Name = "colOrderTeacherMaxPeriods";
            this.colOrderTeacherMaxPeriods.ReadOnly = true;
            // 
            // colOrderTeacherOrderNo
            // 
            this.colOrderTeacherOrderNo.HeaderText = "Order";
            this.colOrderTeacherOrderNo.Name = "colOrderTeacherOrderNo";
            // 
            // colOrderTeacherGender
            // 
            this.colOrderTeacherGender.HeaderText = "Gender";
            this.colOrderTeacherGender.Name = "colOrderTeacherGender";
            this.colOrderTeacherGender.Visible = false;
            // 
            // colOrderTeacherAddress
            // 
            this.colOrderTeacherAddress.HeaderText = "Address";
            this.colOrderTeacherAddress.Name = "colOrderTeacherAddress";
            this.colOrderTeacherAddress.Visible = false;
            // 
            // colOrderTeacherPhone
            // 
            this.colOrderTeacherPhone.HeaderText = "Phone";
            this.colOrderTeacherPhone.Name = "colOrderTeacherPhone";
            this.colOrderTeacherPhone.Visible = false;
            // 
            // colOrderTeacherEmail
            // 
            this.colOrderTeacherEmail.HeaderText = "Email";
            this.colOrderTeacherEmail.Name = "colOrderTeacherEmail";
            this.colOrderTeacherEmail.Visible = false;
            // 
            // colOrderTeacherColour
            // 
            this.colOrderTeacherColour.HeaderText = "Colour";
            this.colOrderTeacherColour.Name = "colOrderTeacherColour";
            this.colOrderTeacherColour.Visible = false;
            // 
            // colOrderTeacherDescription
            // 
            this.colOrderTeacherDescription.HeaderText = "Description";
            this.colOrderTeacherDescription.Name = "colOrderTeacherDescription";
            this.colOrderTeacherDescription.Visible = false;
            // 
            // frmGeneralSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 420);
            this.Controls.Add(this.tbctrlGeneralSettings);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmGeneralSettings";
            this.Text = "General Settings";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGeneralSettings_KeyDown);
            this.Load += new System.EventHandler(this.frmGeneralSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdayEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdayView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvroom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivisionOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsubjectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvteacherView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvteacher)).EndInit();
            this.tbctrlGeneralSettings.ResumeLayout(false);
            this.tbctrlGeneralSettings.PerformLayout();
            this.tbpgDays.ResumeLayout(false);
            this.tbpgDays.PerformLayout();
            this.tbpgRoomCategory.ResumeLayout(false);
            this.tbpgRoomCategory.PerformLayout();
            this.tbpgRooms.ResumeLayout(false);
            this.tbpgRooms.PerformLayout();
            this.tbpgDivisionOrder.ResumeLayout(false);
            this.tbpgDivisionOrder.PerformLayout();
            this.tbpgSubjects.ResumeLayout(false);
            this.tbpgSubjects.PerformLayout();
            this.tbpgTeachers.ResumeLayout(false);
            this.tbpgTeachers.PerformLayout();
            this.tbpgTeacherOrder.ResumeLayout(false);
            this.tbpgTeacherOrder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbctrlGeneralSettings;
        private System.Windows.Forms.TabPage tbpgDays;
        private System.Windows.Forms.Label lbldayEdit;
        private System.Windows.Forms.ComboBox cmbdayEdit;
        private System.Windows.Forms.DataGridView dgvdayEdit;
        private System.Windows.Forms.DataGridView dgvdayView;
        private System.Windows.Forms.Button btnDaySave;
        private System.Windows.Forms.Button btnDayClear;
        private System.Windows.Forms.Button btnDayClose;
        private System.Windows.Forms.TabPage tbpgRoomCategory;
        private System.Windows.Forms.Label lblSearchRoomCategory;
        private System.Windows.Forms.ComboBox cmbSearchRoomCategory;
        private System.Windows.Forms.Label lblcategoryName;
        private System.Windows.Forms.TextBox txtcategoryName;
        private System.Windows.Forms.Label lblroomCategoryDescription;
        private System.Windows.Forms.TextBox txtroomCategoryDescription;
        private System.Windows.Forms.Button btnRoomCategorySave;
        private System.Windows.Forms.Button btnRoomCategoryDelete;
        private System.Windows.Forms.Button btnRoomCategoryClear;
        private System.Windows.Forms.Button btnCategoryClose;
        private System.Windows.Forms.TabPage tbpgRooms;
        private System.Windows.Forms.Label lblRoomDetailsSearch;
        private System.Windows.Forms.ComboBox cmbRoomDetailsSearch;
        private System.Windows.Forms.Label lblroomName;
        private System.Windows.Forms.TextBox txtroomName;
        private System.Windows.Forms.Label lblcategory;
        private System.Windows.Forms.ComboBox cmbcategory;
        private System.Windows.Forms.Label lblnoDivision;
        private System.Windows.Forms.TextBox txtnoDivision;
        private System.Windows.Forms.Label lbldivision;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Button btngenerate;
        private System.Windows.Forms.Label lbldescription;
        private System.Windows.Forms.TextBox txtdescription;
        private DataGridViewDeleteKey dgvroom;
        private System.Windows.Forms.Button btnRoomsave;
        private System.Windows.Forms.Button btndel;
        private System.Windows.Forms.Button btnclear;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.TabPage tbpgDivisionOrder;
        private System.Windows.Forms.DataGridView dgvDivisionOrder;
        private System.Windows.Forms.Button btnDivisionOrderSave;
        private System.Windows.Forms.Button btnDivisionOrderClose;
        private System.Windows.Forms.TabPage tbpgSubjects;
        private System.Windows.Forms.Label lblsubject;
        private System.Windows.Forms.TextBox txtsubject;
        private System.Windows.Forms.Label lblsubjectCode;
        private System.Windows.Forms.TextBox txtsubjectCode;
        private System.Windows.Forms.Label lblsubjectsPriority;
        private System.Windows.Forms.ComboBox cmbsubjectsPriority;
        private System.Windows.Forms.Label lblsubjectColor;
        private System.Windows.Forms.LinkLabel lblcolor;
        private System.Windows.Forms.Label lblsubjectsDescription;
        private System.Windows.Forms.TextBox txtsubjectsDescription;
        private DataGridViewRowHeader dgvsubjectView;
        private System.Windows.Forms.Button btnSubjectSave;
        private System.Windows.Forms.Button btnSubjectDelete;
        private System.Windows.Forms.Button btnSubjectClear;
        private System.Windows.Forms.Button btnSubjectClose;
        private System.Windows.Forms.TabPage tbpgTeachers;
        private System.Windows.Forms.Label lblteacherName;
        private System.Windows.Forms.TextBox txtteacherName;
        private System.Windows.Forms.Label lblteacherCode;
        private System.Windows.Forms.TextBox txtteacherCode;
        private System.Windows.Forms.Label lblteacherGender;
        private System.Windows.Forms.RadioButton rbtnteacherMale;
        private System.Windows.Forms.RadioButton rbtnteacherFemale;
        private System.Windows.Forms.Label lblteacherAddress;
        private System.Windows.Forms.TextBox txtteacherAddress;
        private System.Windows.Forms.Label lblteacherPhone;
        private System.Windows.Forms.TextBox txtteacherPhone;
        private System.Windows.Forms.Label lblteacherEmail;
        private System.Windows.Forms.TextBox txtteacherEmail;
        private System.Windows.Forms.Label lblteacherPeriod;
        private System.Windows.Forms.TextBox txtteacherPeriod;
        private System.Windows.Forms.Label lblteacherColor;
        private System.Windows.Forms.LinkLabel lblcolorteacher;
        private System.Windows.Forms.Label lblteacherDescription;
        private System.Windows.Forms.TextBox txtteacherDescription;
        private DataGridViewRowHeader dgvteacherView;
        private System.Windows.Forms.Button btnTeacherDetailsSave;
        private System.Windows.Forms.Button btnTeacherDetailsDelete;
        private System.Windows.Forms.Button btnTeacherDetailsclear;
        private System.Windows.Forms.Button btnTeacherDetailsClose;
        private System.Windows.Forms.TabPage tbpgTeacherOrder;
        private System.Windows.Forms.DataGridView dgvteacher;
        private System.Windows.Forms.Button btnTeacherSave;
        private System.Windows.Forms.Button btnTeacherClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayEditRoomId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDayEditSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayEditRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayViewDayId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayViewDayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayViewDayCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayViewPeriods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayViewRoomDayId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomDivisionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomDivisionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderDivisionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderRoomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderDivisionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectColour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherColour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherMaxPeriods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherMaxPeriods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherGender;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherColour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTeacherDescription;
    }
}
