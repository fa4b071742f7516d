using System;
using System.Collections.Generic;

namespace norlaVo
{
    /// <summary>
    /// Online top-ten tables only, with the same field names as the online lists in GameData.
    /// </summary>
    [Serializable]
    public struct NetGameData
    {
        /// <summary>
        /// As in GameData, scores pair by index with names, and a default struct holds null lists.
        /// </summary>
        public List<int> netTop10ScoreLevel3;//top 10 scores sorted 
        public List<string> netTop10NameLevel3;//names of top 10

        public List<int> netTop10ScoreLevel1;//top 10 scores sorted 
        public List<string> netTop10NameLevel1;//names of top 10

        public List<int> netTop10ScoreLevel2;//top 10 scores sorted 
        public List<string> netTop10NameLevel2;//names of top 10

        public List<int> netTop10ScoreLevel6;//top 10 scores sorted 
        public List<string> netTop10NameLevel6;//names of top 10

        public List<int> netTop10ScoreLevel5;//top 10 scores sorted 
        public List<string> netTop10NameLevel5;//names of top 10

        public List<int> netTop10ScoreLevel4;//top 10 scores sorted 
        public List<string> netTop10NameLevel4;//names of top 10

        public List<int> netTop10ScoreLevel8;//top 10 scores sorted 
        public List<string> netTop10NameLevel8;//names of top 10

        public List<int> netTop10ScoreLevel7;//top 10 scores sorted 
        public List<string> netTop10NameLevel7;//names of top 10
    }
}
