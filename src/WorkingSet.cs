/*
 * Keeps a named list of word pairs read from a text stream and hands them out as quiz questions.
 * Each question carries the right translation and up to three wrong ones drawn from the same list.
 * ReadFile fills the list, InitializeQuiz copies it into the pool of questions not yet asked, and
 * each NextQuestion call removes one pair at random from that pool, returning null once it is
 * empty. The Reverse flag is read at each NextQuestion call, so the asking and answering sides can
 * change between questions.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Vacabuler
{
    public class WorkingSet
    {
        private string _name;
        /// <summary>
        /// All pairs of the set; NextQuestion reads it for wrong answers, and each ReadFile
        /// replaces it.
        /// </summary>
        private IList<WordsPair> _words;
        /// <summary>
        /// Pairs not yet asked in the current quiz; it is empty until InitializeQuiz runs, so
        /// NextQuestion returns null before that.
        /// </summary>
        private IList<WordsPair> _questionsLeft;
        private bool _reverse = false;

        #region Getters and setters
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                this._name = value;
            }
        }

        public bool Reverse 
        {
            get
            {
                return _reverse;
            }
            set
            {
                this._reverse = value;
            }
        }
        #endregion

        public WorkingSet()
        {
            _words = new List<WordsPair>();
            _questionsLeft = new List<WordsPair>();
        }

        public void InitializeQuiz()
        {
            // A copy, so removing asked pairs never shrinks the full list used for wrong answers.
            _questionsLeft = new List<WordsPair>(_words);
        }

        public Question NextQuestion()
        {
            if (_questionsLeft.Count == 0)
            {
                return null;
            }

            Random r = new Random();
            // Drawing and then removing the pair means each pair is asked at most once per quiz.
            int question = r.Next(_questionsLeft.Count);
            Question nextQuestion = new Question();
            nextQuestion.RightAnswer = _questionsLeft[question];
            _questionsLeft.RemoveAt(question);

            if (_reverse) 
            {
                // A swapped copy is built so the stored pair in _words stays unchanged; in both
                // directions Word2 of RightAnswer is the answer to show.
                nextQuestion.RightAnswer = new WordsPair(nextQuestion.RightAnswer.Word2, nextQuestion.RightAnswer.Word1);
            }

            nextQuestion.BadAnswers = new String[3];
            IDictionary<String, String> answers = new Dictionary<String, String>();
            // Position is 0 when reversed and 1 otherwise; through GetWord it picks the side of
            // each stored pair that wrong answers come from, and answerSide counts that side's
            // distinct words to bound the loop below.
            int position = _reverse ? 0 : 1;
            ICollection<String> answerSide = new HashSet<String>();
            foreach (WordsPair wp in _words) {
                answerSide.Add(wp.GetWord(position));
            }
            answers.Add(nextQuestion.RightAnswer.Word2, "");
            // The dictionary keys keep answers distinct. This loops until four different words are
            // found, or every distinct word on the answer side when the set has fewer.
            while (answers.Count < Math.Min(4, answerSide.Count))
            {
                String wrongAnswer = _words[r.Next(_words.Count)].GetWord(position);
                if (!answers.ContainsKey(wrongAnswer)) {
                    answers.Add(wrongAnswer, "");
                }
            }
            // After the right answer is removed at most three keys remain; unfilled BadAnswers stay null.
            answers.Remove(nextQuestion.RightAnswer.Word2);
            // Example: with three pairs whose answer words all differ, answers ends with three
            // keys, two remain after the removal, and BadAnswers[2] stays null.
            answers.Keys.CopyTo(nextQuestion.BadAnswers, 0);

            return nextQuestion;
        }

        public void ReadFile(Stream inputStream) {
            // The list is replaced before reading, so lines read before an error stay in the set;
            // the question pool is not touched, so InitializeQuiz must follow.
            _words = new List<WordsPair>();
            StreamReader sr = new StreamReader(inputStream);
            Name = sr.ReadLine();
            int currentLine = 1;
            try {
                String line;
                while((line = sr.ReadLine()) != null) {
                    currentLine++;
                    if (line.StartsWith(Configuration.CommentIndicator)) {
                        // comment line
                        continue;
                    }
                    // Exactly one separator is required: a blank line splits into one part and is
                    // rejected as missing it, and two separators give three parts. The comment
                    // check runs on the untrimmed line.
                    String[] pairs = line.Split(Configuration.PairSeparator);
                    if (pairs.Length == 1) {
                        throw new Exception(I18n.GetMessage(I18n.MsgNoWordsPairSeparator) + "'" + Configuration.PairSeparator + "'" + I18n.GetMessage(I18n.MsgInLine) + currentLine);
                    }
                    if (pairs.Length > 2) {
                        throw new Exception(I18n.GetMessage(I18n.MsgTooManyWordsPairSeparators) + "'" + Configuration.PairSeparator + "'" + I18n.GetMessage(I18n.MsgInLine) + currentLine);
                    }
                    WordsPair wp = new WordsPair();
                    wp.Word1 = pairs[0].Trim();
                    wp.Word2 = pairs[1].Trim();
                    _words.Add(wp);
                }
            }
            finally
            {
                // Closing the reader also closes the stream from the dialog, on success or
                // failure.
                sr.Close();
            }
        }
    }
}
