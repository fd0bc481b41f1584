/*
 * Holds seven string values for an examiner's team assignment on a paper, each behind a plain
 * get/set property that performs no checks, so null or any text passes through unchanged.
 */
namespace OfflineCOMES
{
    class AddTeams
    {
        private string mvCode;
        private string paperCode;
        private string examinerId;
        private string examinerCode;
        private string team;
        private string rankCode;
        private string group;

        public string MVCode
        {
            get { return mvCode; }
            set { mvCode = value; }
        }

        public string PaperCode
        {
            get { return paperCode; }
            set { paperCode = value; }
        }

        public string ExaminerId
        {
            get { return examinerId; }
            set { examinerId = value; }
        }

        public string ExaminerCode
        {
            get { return examinerCode; }
            set { examinerCode = value; }
        }

        /// <summary>
        /// The property is named iTeam while its backing field is team, so callers must use iTeam.
        /// </summary>
        public string iTeam
        {
            get { return team; }
            set { team = value; }
        }

        public string RankCode
        {
            get { return rankCode; }
            set { rankCode = value; }
        }

        /// <summary>
        /// Like every property here, Group returns null until something is assigned.
        /// </summary>
        public string Group
        {
            get { return group; }
            set { group = value; }
        }
    }
}
