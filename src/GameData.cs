using System;
using System.Collections.Generic;

namespace norlaVo
{
    /// <summary>
    /// Save data for eight levels, with local and online top-ten tables for each.
    /// </summary>
    [Serializable]
    public struct GameData
    {
        public int Score3, Score1, Score2, Score6, Score5, Score4, Score8, Score7;
        public int CurLev;
        public string dateTimeSaveFile;
        public bool autoSaveState;
        public bool networkIsOnState;

        /// <summary>
        /// Each score list pairs by index with the name list below it, so both must keep the same
        /// length and order.
        /// </summary>
        public List<int> top10ScoreLevel3;//top 10 scores sorted 
        public List<string> top10NameLevel3;//names of top 10

        public List<int> netTop10ScoreLevel3;//top 10 scores sorted 
        public List<string> netTop10NameLevel3;//names of top 10

        public List<int> top10ScoreLevel1;//top 10 scores sorted 
        public List<string> top10NameLevel1;//names of top 10

        public List<int> netTop10ScoreLevel1;//top 10 scores sorted 
        public List<string> netTop10NameLevel1;//names of top 10

        public List<int> top10ScoreLevel2;//top 10 scores sorted 
        public List<string> top10NameLevel2;//names of top 10

        public List<int> netTop10ScoreLevel2;//top 10 scores sorted 
        public List<string> netTop10NameLevel2;//names of top 10

        public List<int> top10ScoreLevel6;//top 10 scores sorted 
        public List<string> top10NameLevel6;//names of top 10

        public List<int> netTop10ScoreLevel6;//top 10 scores sorted 
        public List<string> netTop10NameLevel6;//names of top 10

        public List<int> top10ScoreLevel5;//top 10 scores sorted 
        public List<string> top10NameLevel5;//names of top 10

        public List<int> netTop10ScoreLevel5;//top 10 scores sorted 
        public List<string> netTop10NameLevel5;//names of top 10

        public List<int> top10ScoreLevel4;//top 10 scores sorted 
        public List<string> top10NameLevel4;//names of top 10

        public List<int> netTop10ScoreLevel4;//top 10 scores sorted 
        public List<string> netTop10NameLevel4;//names of top 10

        public List<int> top10ScoreLevel8;//top 10 scores sorted 
        public List<string> top10NameLevel8;//names of top 10

        public List<int> netTop10ScoreLevel8;//top 10 scores sorted 
        public List<string> netTop10NameLevel8;//names of top 10

        public List<int> top10ScoreLevel7;//top 10 scores sorted 
        public List<string> top10NameLevel7;//names of top 10

        public List<int> netTop10ScoreLevel7;//top 10 scores sorted 
        public List<string> netTop10NameLevel7;//names of top 10
    }

        /// <summary>
        /// One is 0, so a Levels value is the level number minus one, for example Levels.Three is
        /// 2.
        /// </summary>
        public enum Levels
    {
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Ten,
        Eleven,
        Twelve
    }
}
