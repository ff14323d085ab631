namespace Vacabuler
{
    /// <summary>
    /// One quiz question: the asked pair, whose Word2 is the right answer, and up to three wrong answers.
    /// </summary>
    public class Question
    {
        private WordsPair _rightAnswer;
        private string[] _badAnswers;

        #region Getters and setters
        public WordsPair RightAnswer
        {
            get
            {
                return _rightAnswer;
            }
            set
            {
                this._rightAnswer = value;
            }
        }

        public string[] BadAnswers
        {
            get
            {
                return _badAnswers;
            }
            set
            {
                this._badAnswers = value;
            }
        }
        #endregion
    }
}
