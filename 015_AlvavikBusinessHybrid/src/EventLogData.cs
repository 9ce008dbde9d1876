using System;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class EventLogData : _EventLog
    {
        public EventLogData()
        {
        }

        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Id.Value = readablePrimaryKey;
            Where.Id.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        public enum EEventCategory
        {
            WebSearch,
            WebBrowse,
            WebDetailRecord,
            WebSpecialInterest,
            ProficioSearch,
            ProficioDetailRecord,
            ProficioUpdate,
            UserLogging,
        }

        public class Answers
        {
            public string EventType = "";
            public DateTime EventDate = DateTime.Now;
            public string Request = "";
            public string Function = "";
            public string TriggerField = "";
            public string TriggerTable = "";
        }


    }//end of class
}
