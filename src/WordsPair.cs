namespace Vacabuler
{
    /// <summary>
    /// A word and its translation, as read from one line of a working set file.
    /// </summary>
    public class WordsPair
    {
        private string _word1;
        private string _word2;

        #region Getters and setters
        public string Word1
        {
            get
            {
                return _word1;
            }
            set
            {
                this._word1 = value;
            }
        }

        public string Word2
        {
            get
            {
                return _word2;
            }
            set
            {
                this._word2 = value;
            }
        }
        #endregion

        public WordsPair()
        {
        }

        public WordsPair(string word1, string word2)
        {
            _word1 = word1;
            _word2 = word2;
        }

        /// <summary>
        /// Gets one side of the pair: 0 is Word1, 1 is Word2.
        /// </summary>
        public string GetWord(int position)
        {
            return position == 0 ? _word1 : _word2;
        }
    }
}
