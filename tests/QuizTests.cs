using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Vacabuler.Tests
{
    public class QuizTests : FormTest
    {
        const string Animals = "Animals\n# bird-ptak\n dog - pies \ncat-kot\ncow-krowa\nfox-lis\nowl-sowa\n";
        static readonly Dictionary<string, string> Pairs = new Dictionary<string, string>
        {
            { "dog", "pies" }, { "cat", "kot" }, { "cow", "krowa" }, { "fox", "lis" }, { "owl", "sowa" }
        };

        [Fact]
        public void QuizAsksEveryPairOnceWithThreeOtherAnswers()
        {
            WorkingSet set = ReadSet(Animals);
            set.InitializeQuiz();

            Assert.Equal("Animals", set.Name);
            Dictionary<string, string> asked = new Dictionary<string, string>();
            for (Question q = set.NextQuestion(); q != null; q = set.NextQuestion())
            {
                asked.Add(q.RightAnswer.Word1, q.RightAnswer.Word2);
                Assert.Equal(3, q.BadAnswers.Distinct().Count());
                Assert.DoesNotContain(q.RightAnswer.Word2, q.BadAnswers);
                Assert.All(q.BadAnswers, a => Assert.Contains(a, Pairs.Values));
            }
            Assert.Equal(Pairs.OrderBy(p => p.Key), asked.OrderBy(p => p.Key));
        }

        [Fact]
        public void ReverseAsksFromTheOtherSide()
        {
            WorkingSet set = ReadSet(Animals);
            set.InitializeQuiz();
            set.Reverse = true;

            Question q = set.NextQuestion();

            Assert.Equal(q.RightAnswer.Word1, Pairs[q.RightAnswer.Word2]);
            Assert.DoesNotContain(q.RightAnswer.Word2, q.BadAnswers);
            Assert.All(q.BadAnswers, a => Assert.Contains(a, Pairs.Keys));
        }

        [Fact]
        public void SetWithFewerThanFourTranslationsLeavesSlotsEmpty()
        {
            WorkingSet set = ReadSet("Two\ndog-pies\ncat-kot\n");
            set.InitializeQuiz();

            Task<Question> next = Task.Run(() => set.NextQuestion());

            Assert.True(next.Wait(5000));
            Question q = next.Result;
            Assert.Equal(new[] { "kot", "pies" }, new[] { q.RightAnswer.Word2, q.BadAnswers[0] }.OrderBy(a => a));
            Assert.Null(q.BadAnswers[1]);
            Assert.Null(q.BadAnswers[2]);
        }

        [Theory]
        [InlineData("Animals\ndog-pies\ncat kot\n", "No words pair separator '-' in line 3")]
        [InlineData("Animals\n#x\ndog-pies-psy\n", "Too many words pair separators '-' in line 3")]
        public void BadLineIsNamed(string text, string message)
        {
            Exception e = Assert.Throws<Exception>(() => ReadSet(text));

            Assert.Equal(message, e.Message);
        }

        MainForm StartedQuiz()
        {
            File.WriteAllText("data.cfg", "-\nEn\n");
            MainForm main = new MainForm();
            typeof(MainForm).GetField("_currentSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, ReadSet(Animals));
            Click(Field<Button>(main, "_startButton"));
            return main;
        }

        static Label RightAnswer(MainForm main)
        {
            string right = Pairs[Field<Label>(main, "_currentWordLabel").Text];
            return Field<Label[]>(main, "_answers").Single(a => a.Text == right);
        }

        [Fact]
        public void StartShowsFourAnswersAndTheRightOneScoresOnce()
        {
            MainForm main = StartedQuiz();
            Label right = RightAnswer(main);

            Assert.Equal(4, Field<Label[]>(main, "_answers").Select(a => a.Text).Distinct().Count());
            Click(right);
            Click(right);

            Assert.Equal(Pairs[Field<Label>(main, "_currentWordLabel").Text] + " OK!", right.Text);
            Assert.Equal(1, Field<int>(main, "_totalCorrectAnswers"));
            Assert.Equal(1, Field<int>(main, "_totalQuestionsAnswered"));
        }

        [Fact]
        public void WrongAnswerIsMarkedAndNextAsksAnotherWord()
        {
            MainForm main = StartedQuiz();
            Label right = RightAnswer(main);
            Label wrong = Field<Label[]>(main, "_answers").First(a => a != right);
            string word = Field<Label>(main, "_currentWordLabel").Text;

            Click(wrong);

            Assert.EndsWith(" Wrong", wrong.Text);
            Assert.Equal(Color.Red, wrong.ForeColor);
            Assert.Equal(Color.Green, right.ForeColor);
            Assert.Equal(0, Field<int>(main, "_totalCorrectAnswers"));
            Assert.Equal(1, Field<int>(main, "_totalQuestionsAnswered"));

            Click(Field<Button>(main, "_nextButton"));

            Assert.NotEqual(word, Field<Label>(main, "_currentWordLabel").Text);
            Assert.Equal(Color.Black, wrong.ForeColor);
        }

        [Fact]
        public void FailedLoadDuringAQuizEndsIt()
        {
            MainForm main = StartedQuiz();
            main.Show();
            File.WriteAllText("bad.txt", "Bad\ndog pies\n");
            Field<OpenFileDialog>(main, "_loadFileDialog").FileName = Path.GetFullPath("bad.txt");
            // Presses Open in the file dialog and OK in the error box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            Field<ToolStripMenuItem>(main, "_loadToolStripMenuItem").PerformClick();
            timer.Stop();

            Click(Field<Button>(main, "_nextButton"));
            Click(Field<CheckBox>(main, "_reverseCheckBox"));

            Assert.Null(Field<WorkingSet>(main, "_currentSet"));
            Assert.False(Field<CheckBox>(main, "_reverseCheckBox").Checked);
        }

        [Fact]
        public void ReverseBoxStaysUncheckedBeforeAQuizAndTurnsTheNextQuestion()
        {
            File.WriteAllText("data.cfg", "-\nEn\n");
            MainForm main = new MainForm();
            CheckBox reverse = Field<CheckBox>(main, "_reverseCheckBox");
            Click(reverse);
            Assert.False(reverse.Checked);

            main = StartedQuiz();
            reverse = Field<CheckBox>(main, "_reverseCheckBox");
            Click(reverse);
            Click(Field<Button>(main, "_nextButton"));

            string word = Field<Label>(main, "_currentWordLabel").Text;
            Assert.True(reverse.Checked);
            Assert.Contains(word, Pairs.Values);
            Assert.Contains(Pairs.Single(p => p.Value == word).Key, Field<Label[]>(main, "_answers").Select(a => a.Text));
        }
    }
}
