/*
 * Runs a four-choice vocabulary quiz in a Windows Forms window. The Load menu reads a WorkingSet
 * from a chosen file, and Start resets the score and asks the set to begin a quiz. Each
 * DisplayNewQuestion call pulls the next Question and spreads its right and wrong answers over
 * four clickable labels. Clicking one label scores the question and locks the answers until Next
 * shows another one, and the final score appears once the set has no questions left. The reverse
 * check box flips the set's Reverse flag during a quiz, and RefreshInterfaceTexts fills menu and
 * button captions from I18n.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Vacabuler
{
    public class MainForm : Form
    {
        /// <summary>
        /// Null until a file loads without error; Start refuses to run while it is null, and a
        /// failed load sets it back to null.
        /// </summary>
        private WorkingSet _currentSet;

        /// <summary>
        /// Set by Start and cleared only when a load fails; Next and the reverse check box act only
        /// while it is true, and it stays true after the last question.
        /// </summary>
        private bool _isLearning = false;

        /// <summary>
        /// True from the moment a question is shown until the first answer click, so each question
        /// is scored once; it is also false once the quiz has no questions left.
        /// </summary>
        private bool _acceptAnswers = false;

        /// <summary>
        /// Both counters are reset by Start and shown as correct/answered in the end-of-quiz
        /// message.
        /// </summary>
        private int _totalQuestionsAnswered;

        private int _totalCorrectAnswers;

        /// <summary>
        /// Points at whichever of the four answer labels holds the right answer of the current
        /// question; AnswerLabel_Click compares the clicked label to it by reference.
        /// </summary>
        private System.Windows.Forms.Label _rightAnswerLabel;

        /// <summary>
        /// Holds the four answer labels in screen order, top to bottom, so a random index 0 to 3
        /// picks a slot; it is filled in the constructor once InitializeComponent has created the
        /// labels.
        /// </summary>
        private System.Windows.Forms.Label[] _answers;

        private System.Windows.Forms.MenuStrip _mainMenu;

        private System.Windows.Forms.ToolStripMenuItem _programToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem _loadToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem _aboutToolStripMenuItem;

        private System.Windows.Forms.Panel mainPanel;

        private System.Windows.Forms.OpenFileDialog _loadFileDialog;

        private System.Windows.Forms.Label _currentWordLabel;

        private System.Windows.Forms.Button _startButton;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _titleLabel;
        private System.Windows.Forms.Button _nextButton;
        private System.Windows.Forms.Label _answer1Label;
        private System.Windows.Forms.Label _answer4Label;
        private System.Windows.Forms.Label _answer3Label;
        private System.Windows.Forms.Label _answer2Label;
        private System.Windows.Forms.CheckBox _reverseCheckBox;
        private System.Windows.Forms.ToolStripMenuItem _toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _exitToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            // Required to make the Windows Form Designer happy
            InitializeComponent();

            _answers = new Label[4];
            _answers[0] = _answer1Label;
            _answers[1] = _answer2Label;
            _answers[2] = _answer3Label;
            _answers[3] = _answer4Label;

            // Blanks the designer's placeholder dashes in the answer and word labels; it reads
            // _answers, so it must come after the array is filled.
            ClearAnswersArea();

            // When ReadConfiguration returns false, an InitialForm is opened without blocking,
            // owned by this form and given it as an argument; the constructor then goes on at
            // once.
            if (!Configuration.ReadConfiguration()) {
                InitialForm form = new InitialForm(this);
                form.Show(this);
                form.Select();
            }
            // Captions are applied from I18n whether or not the configuration was read.
            RefreshInterfaceTexts();
        }

        /// <summary>
        /// Overwrites each menu, button and check box caption set in InitializeComponent with its
        /// I18n message; it is public and can be rerun at any time.
        /// </summary>
        public void RefreshInterfaceTexts() {
            _programToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgWorkingSetMenuText);
            _exitToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgExitMenuText);
            _optionsToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgOptionsMenuText);
            _toolsToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgToolsMenuText);
            _aboutToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgAboutMenuText);
            _loadToolStripMenuItem.Text = I18n.GetMessage(I18n.MsgLoadMenuText);
            _startButton.Text = I18n.GetMessage(I18n.MsgStartButtonText);
            _nextButton.Text = I18n.GetMessage(I18n.MsgNextButtonText);
            _reverseCheckBox.Text = I18n.GetMessage(I18n.MsgReverseCheckboxText);
        }

        private void AboutItem_Click(object sender, EventArgs e) {
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show(Owner);
        }

        private void LoadItem_Click(object sender, EventArgs e)
        {
            DialogResult loadDialogResult = _loadFileDialog.ShowDialog(Owner);
            if (loadDialogResult.Equals(DialogResult.OK))
            {
                // A new set replaces the old one before reading, so a failed read leaves no set
                // loaded, ends any quiz, and Start asks for a file again.
                _currentSet = new WorkingSet();
                try
                {
                    _currentSet.ReadFile(_loadFileDialog.OpenFile());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(I18n.GetMessage(I18n.MsgErrorReadingFile) + ex.Message, I18n.GetMessage(I18n.MsgErrorTitle));
                    _currentSet = null;
                    _isLearning = false;
                    return;
                }
                _titleLabel.Text = I18n.GetMessage(I18n.MsgWorkingSetLabel) + _currentSet.Name;
                ClearAnswersArea();
                // Copies the check box state into the new set; because the check box handler
                // unchecks it outside a quiz, this is false unless a file is loaded mid-quiz.
                // _isLearning is left as it was, so until Start runs InitializeQuiz the new set
                // has no questions and Next shows the end message.
                _currentSet.Reverse = _reverseCheckBox.Checked;
            }
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            if (_currentSet == null)
            {
                MessageBox.Show(I18n.GetMessage(I18n.MsgLoadFileFirst), I18n.GetMessage(I18n.MsgErrorTitle));
                return;
            }

            // A new quiz starts the counters at zero and has the set rebuild its list of questions
            // not yet asked before the first one is drawn.
            _isLearning = true;
            _totalQuestionsAnswered = 0;
            _totalCorrectAnswers = 0;
            _currentSet.InitializeQuiz();
            DisplayNewQuestion();
        }

        private void DisplayNewQuestion()
        {
            // Colours from the last answer are reset first, so they are cleared also when the quiz
            // ends.
            foreach (Label answer in _answers) {
                answer.ForeColor = Color.Black;
            }

            Question newQuestion = _currentSet.NextQuestion();
            // A null question means every pair has been asked; answers stay locked and the score
            // is reported, while the labels keep the last question.
            if (newQuestion == null)
            {
                _acceptAnswers = false;
                MessageBox.Show(I18n.GetMessage(I18n.MsgQuizFinished) + I18n.GetMessage(I18n.MsgYourResultIs) + _totalCorrectAnswers + "/" + _totalQuestionsAnswered, I18n.GetMessage(I18n.MsgMessageTitle));
            }
            else
            {
                Random r = new Random();
                // Example: if Next(4) gives 2, the right answer goes to label 3, and the three
                // wrong answers go to labels 4, 1 and 2 as the index wraps through 3, 0 and 1.
                int answerPosition = r.Next(4);
                _answers[answerPosition].Text = newQuestion.RightAnswer.Word2;
                _rightAnswerLabel = _answers[answerPosition];
                for (int i = 0; i < 3; i++) {
                    answerPosition = (answerPosition + 1) % 4;
                    // A set with fewer than four distinct answer words leaves some BadAnswers
                    // entries null, and those slots show no text.
                    _answers[answerPosition].Text = newQuestion.BadAnswers[i];
                }
                // Word1 of the possibly swapped pair is the word the learner must translate.
                _currentWordLabel.Text = newQuestion.RightAnswer.Word1;

                _acceptAnswers = true;
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            if (_isLearning) {
                DisplayNewQuestion();
            }
        }

        private void AnswerLabel_Click(object sender, EventArgs e)
        {
            if (_acceptAnswers)
            {
                // Reference comparison works because sender is one of the four labels wired to
                // this handler in InitializeComponent.
                if (sender == _rightAnswerLabel)
                {
                    _rightAnswerLabel.Text = _rightAnswerLabel.Text + " OK!";
                    _totalCorrectAnswers++;
                }
                else
                {
                    Label wrongAnswer = (Label)sender;
                    wrongAnswer.Text = wrongAnswer.Text + I18n.GetMessage(I18n.MsgWrong);
                    wrongAnswer.ForeColor = Color.Red;
                }
                // Every accepted click counts as answered. The right label turns green in both
                // cases so the solution is shown, and answers lock until the next question.
                _totalQuestionsAnswered++;
                _rightAnswerLabel.ForeColor = Color.Green;
                _acceptAnswers = false;
            }
        }

        /// <summary>
        /// Empties the four answer slots and the asked word, but leaves colours and the title as
        /// they are.
        /// </summary>
        private void ClearAnswersArea() {
            foreach (Label answer in _answers) {
                answer.Text = "";
            }
            _currentWordLabel.Text = "";
        }

        /// <summary>
        /// CheckBox toggles Checked before raising Click, so the handler sees the new state, and
        /// outside a quiz the tick is undone at once. During a quiz the flag changes the direction
        /// of later questions, not the one on screen.
        /// </summary>
        private void _reverseCheckBox_Click(object sender, EventArgs e) {
            if (_isLearning) {
                if (_reverseCheckBox.Checked) {
                    _currentSet.Reverse = true;
                } else {
                    _currentSet.Reverse = false;
                }
            } else {
                _reverseCheckBox.Checked = false;
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown without blocking, with this form passed to it.
            OptionsForm optionsForm = new OptionsForm(this);
            optionsForm.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._mainMenu = new System.Windows.Forms.MenuStrip();
            this._programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainPanel = new System.Windows.Forms.Panel();
            this._reverseCheckBox = new System.Windows.Forms.CheckBox();
            this._answer4Label = new System.Windows.Forms.Label();
            this._answer3Label = new System.Windows.Forms.Label();
            this._answer2Label = new System.Windows.Forms.Label();
            this._answer1Label = new System.Windows.Forms.Label();
            this._nextButton = new System.Windows.Forms.Button();
            this._titleLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._currentWordLabel = new System.Windows.Forms.Label();
            this._startButton = new System.Windows.Forms.Button();
            this._loadFileDialog = new System.Windows.Forms.OpenFileDialog();
            this._mainMenu.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _mainMenu
            // 
            this._mainMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this._mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._programToolStripMenuItem,
            this._toolsToolStripMenuItem,
            this._aboutToolStripMenuItem});
            this._mainMenu.Location = new System.Drawing.Point(0, 0);
            this._mainMenu.Name = "_mainMenu";
            this._mainMenu.ShowItemToolTips = true;
            this._mainMenu.Size = new System.Drawing.Size(666, 24);
            this._mainMenu.TabIndex = 0;
            this._mainMenu.Text = "menuStrip1";
            // 
            // _programToolStripMenuItem
            // 
            this._programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._loadToolStripMenuItem,
            this._exitToolStripMenuItem});
            this._programToolStripMenuItem.Name = "_programToolStripMenuItem";
            this._programToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this._programToolStripMenuItem.Text = "Working Set";
            // 
            // _loadToolStripMenuItem
            // 
            this._loadToolStripMenuItem.Name = "_loadToolStripMenuItem";
            this._loadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._loadToolStripMenuItem.Text = "Load";
            this._loadToolStripMenuItem.Click += new System.EventHandler(this.LoadItem_Click);
            // 
            // _exitToolStripMenuItem
            // 
            this._exitToolStripMenuItem.Name = "_exitToolStripMenuItem";
            this._exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._exitToolStripMenuItem.Text = "Exit";
            this._exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // _toolsToolStripMenuItem
            // 
            this._toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._optionsToolStripMenuItem});
            this._toolsToolStripMenuItem.Name = "_toolsToolStripMenuItem";
            this._toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this._toolsToolStripMenuItem.Text = "Tools";
            // 
            // _optionsToolStripMenuItem
            // 
            this._optionsToolStripMenuItem.Name = "_optionsToolStripMenuItem";
            this._optionsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._optionsToolStripMenuItem.Text = "Options";
            this._optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // _aboutToolStripMenuItem
            // 
            this._aboutToolStripMenuItem.Name = "_aboutToolStripMenuItem";
            this._aboutToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this._aboutToolStripMenuItem.Text = "About";
            this._aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutItem_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mainPanel.Controls.Add(this._reverseCheckBox);
            this.mainPanel.Controls.Add(this._answer4Label);
            this.mainPanel.Controls.Add(this._answer3Label);
            this.mainPanel.Controls.Add(this._answer2Label);
            this.mainPanel.Controls.Add(this._answer1Label);
            this.mainPanel.Controls.Add(this._nextButton);
            this.mainPanel.Controls.Add(this._titleLabel);
            this.mainPanel.Controls.Add(this.label4);
            this.mainPanel.Controls.Add(this.label3);
            this.mainPanel.Controls.Add(this.label2);
            this.mainPanel.Controls.Add(this.label1);
            this.mainPanel.Controls.Add(this._currentWordLabel);
            this.mainPanel.Controls.Add(this._startButton);
            this.mainPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainPanel.Location = new System.Drawing.Point(0, 24);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(666, 332);
            this.mainPanel.TabIndex = 1;
            // 
            // _reverseCheckBox
            // 
            this._reverseCheckBox.AutoSize = true;
            this._reverseCheckBox.Location = new System.Drawing.Point(29, 277);
            this._reverseCheckBox.Name = "_reverseCheckBox";
            this._reverseCheckBox.Size = new System.Drawing.Size(171, 24);
            this._reverseCheckBox.TabIndex = 16;
            this._reverseCheckBox.Text = "Reverse languages";
            this._reverseCheckBox.UseVisualStyleBackColor = true;
            this._reverseCheckBox.Click += new System.EventHandler(this._reverseCheckBox_Click);
            // 
            // _answer4Label
            // 
            this._answer4Label.AutoSize = true;
            this._answer4Label.Location = new System.Drawing.Point(44, 190);
            this._answer4Label.Name = "_answer4Label";
            this._answer4Label.Size = new System.Drawing.Size(15, 20);
            this._answer4Label.TabIndex = 15;
            this._answer4Label.Text = "-";
            this._answer4Label.Click += new System.EventHandler(this.AnswerLabel_Click);
            // 
            // _answer3Label
            // 
            this._answer3Label.AutoSize = true;
            this._answer3Label.Location = new System.Drawing.Point(44, 163);
            this._answer3Label.Name = "_answer3Label";
            this._answer3Label.Size = new System.Drawing.Size(15, 20);
            this._answer3Label.TabIndex = 14;
            this._answer3Label.Text = "-";
            this._answer3Label.Click += new System.EventHandler(this.AnswerLabel_Click);
            // 
            // _answer2Label
            // 
            this._answer2Label.AutoSize = true;
            this._answer2Label.Location = new System.Drawing.Point(44, 135);
            this._answer2Label.Name = "_answer2Label";
            this._answer2Label.Size = new System.Drawing.Size(15, 20);
            this._answer2Label.TabIndex = 13;
            this._answer2Label.Text = "-";
            this._answer2Label.Click += new System.EventHandler(this.AnswerLabel_Click);
            // 
            // _answer1Label
            // 
            this._answer1Label.AutoSize = true;
            this._answer1Label.Location = new System.Drawing.Point(44, 107);
            this._answer1Label.Name = "_answer1Label";
            this._answer1Label.Size = new System.Drawing.Size(15, 20);
            this._answer1Label.TabIndex = 12;
            this._answer1Label.Text = "-";
            this._answer1Label.Click += new System.EventHandler(this.AnswerLabel_Click);
            // 
            // _nextButton
            // 
            this._nextButton.Location = new System.Drawing.Point(95, 222);
            this._nextButton.Name = "_nextButton";
            this._nextButton.Size = new System.Drawing.Size(96, 27);
            this._nextButton.TabIndex = 11;
            this._nextButton.Text = "Next question";
            this._nextButton.UseVisualStyleBackColor = true;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _titleLabel
            // 
            this._titleLabel.AutoSize = true;
            this._titleLabel.Location = new System.Drawing.Point(25, 12);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new System.Drawing.Size(15, 20);
            this._titleLabel.TabIndex = 10;
            this._titleLabel.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "1";
            // 
            // _currentWordLabel
            // 
            this._currentWordLabel.AutoSize = true;
            this._currentWordLabel.Location = new System.Drawing.Point(44, 73);
            this._currentWordLabel.Name = "_currentWordLabel";
            this._currentWordLabel.Size = new System.Drawing.Size(15, 20);
            this._currentWordLabel.TabIndex = 1;
            this._currentWordLabel.Text = "-";
            // 
            // _startButton
            // 
            this._startButton.Location = new System.Drawing.Point(95, 40);
            this._startButton.Name = "_startButton";
            this._startButton.Size = new System.Drawing.Size(96, 28);
            this._startButton.TabIndex = 0;
            this._startButton.Text = "Start learning";
            this._startButton.UseVisualStyleBackColor = true;
            this._startButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // _loadFileDialog
            // 
            this._loadFileDialog.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 355);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this._mainMenu);
            this.MainMenuStrip = this._mainMenu;
            this.Name = "MainForm";
            this.Text = "Vocabuler";
            this._mainMenu.ResumeLayout(false);
            this._mainMenu.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
