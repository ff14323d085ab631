namespace Vacabuler
{
    /// <summary>
    /// One quiz question: the asked pair, whose Word2 is the right answer, and three wrong answers.
    /// </summary>
    public class Question
    {
        private WordsPair _rigthAnswer;
        private string[] _badAnswers;

        #region Getters and setters
        public WordsPair RigthAnswer
        {
            get
            {
                return _rigthAnswer;
            }
            set
            {
                this._rigthAnswer = value;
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
