// Stand-in for the TaskScheduler wrapper library (not the served NuGet package of that name, whose
// API differs), written from 020's DirectorsSummaryOptions. A plain one: this machine has no
// Windows Task Scheduler, so there are no scheduled tasks to open or delete, and saving a new
// task fails with the reason.
using System;
using System.Collections;

namespace TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 0x1,
        Monday = 0x2,
        Tuesday = 0x4,
        Wednesday = 0x8,
        Thursday = 0x10,
        Friday = 0x20,
        Saturday = 0x40
    }

    public abstract class Trigger
    {
    }

    /// <summary>
    /// Runs a task on the given days of the week at the given time.
    /// </summary>
    public class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek)
        {
            StartHour = hour;
            StartMinute = minutes;
            WeekDays = daysOfTheWeek;
        }

        public short StartHour { get; set; }
        public short StartMinute { get; set; }
        public DaysOfTheWeek WeekDays { get; set; }
    }

    public class TriggerList : CollectionBase
    {
        public Trigger this[int index]
        {
            get { return (Trigger)List[index]; }
        }

        public int Add(Trigger trigger)
        {
            return List.Add(trigger);
        }
    }

    /// <summary>
    /// A task being set up: what it runs, where, as whom, and when.
    /// </summary>
    public class Task : IDisposable
    {
        private readonly TriggerList triggers = new TriggerList();

        internal Task(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string ApplicationName { get; set; }
        public string WorkingDirectory { get; set; }
        public string AccountName { get; private set; }

        public TriggerList Triggers
        {
            get { return triggers; }
        }

        public void SetAccountInformation(string accountName, string password)
        {
            AccountName = accountName;
        }

        /// <summary>
        /// Fails: there is no task scheduler here to register the task with.
        /// </summary>
        public void Save()
        {
            throw new PlatformNotSupportedException("The task '" + Name + "' cannot be scheduled: this machine has no Windows Task Scheduler.");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The scheduled tasks of this machine: none, as there is no Windows Task Scheduler.
    /// </summary>
    public class ScheduledTasks : IDisposable
    {
        /// <summary>
        /// The task of that name, or null when there is none.
        /// </summary>
        public Task OpenTask(string name)
        {
            return null;
        }

        /// <summary>
        /// False: there is no task of that name to delete.
        /// </summary>
        public bool DeleteTask(string name)
        {
            return false;
        }

        public Task CreateTask(string name)
        {
            return new Task(name);
        }

        public void Dispose()
        {
        }
    }
}
