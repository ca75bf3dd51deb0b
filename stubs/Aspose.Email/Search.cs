// Stand-in for the paid Aspose.Email library: the query classes of Aspose.Email.Tools.Search.
// The fields of a PersonalStorageQueryBuilder add their conditions to a list; a MailQuery
// holds a copy of that list and a message matches it when it meets every condition.
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Email.Storage.Pst;

namespace Aspose.Email.Tools.Search
{
    public class MailQuery
    {
        private readonly List<Func<MessageInfo, bool>> conditions;

        internal MailQuery(List<Func<MessageInfo, bool>> conditions)
        {
            this.conditions = conditions;
        }

        internal bool Matches(MessageInfo message)
        {
            return conditions.All(condition => condition(message));
        }
    }

    public abstract class ComparisonField<T>
    {
        private readonly List<Func<MessageInfo, bool>> conditions;
        private readonly Func<MessageInfo, T> value;

        internal ComparisonField(List<Func<MessageInfo, bool>> conditions, Func<MessageInfo, T> value)
        {
            this.conditions = conditions;
            this.value = value;
        }

        protected void Add(Func<T, bool> test)
        {
            conditions.Add(m => test(value(m)));
        }
    }

    public class DateComparisonField : ComparisonField<DateTime>
    {
        internal DateComparisonField(List<Func<MessageInfo, bool>> conditions, Func<MessageInfo, DateTime> value) : base(conditions, value)
        {
        }

        // At or after the date.
        public void Since(DateTime date)
        {
            Add(v => v >= date);
        }

        public void Before(DateTime date)
        {
            Add(v => v < date);
        }
    }

    public class StringComparisonField : ComparisonField<string>
    {
        internal StringComparisonField(List<Func<MessageInfo, bool>> conditions, Func<MessageInfo, string> value) : base(conditions, value)
        {
        }

        // Case is ignored, as it is in mail addresses.
        public void Equals(string text)
        {
            Add(v => string.Equals(v, text, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class IntComparisonField : ComparisonField<int>
    {
        internal IntComparisonField(List<Func<MessageInfo, bool>> conditions, Func<MessageInfo, int> value) : base(conditions, value)
        {
        }

        public void Equals(int number)
        {
            Add(v => v == number);
        }
    }
}
