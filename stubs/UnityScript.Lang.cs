// Stand-in for UnityScript's runtime library (UnityScript.Lang): only the members that
// src/gunpowder.cs calls, doing their work with .NET reflection.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array
    {
        readonly List<object> items = new List<object>();

        public int length
        {
            get { return items.Count; }
        }

        public int Push(object item)
        {
            items.Add(item);
            return items.Count;
        }

        public object Pop()
        {
            object last = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            return last;
        }
    }

    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name)
        {
            var property = target.GetType().GetProperty(name);
            return property != null ? property.GetValue(target) : target.GetType().GetField(name).GetValue(target);
        }

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            return target.GetType().GetMethod(name).Invoke(target, args);
        }

        public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
        {
            foreach (ValueTypeChange change in changes)
                change.Propagate();
        }

        public abstract class ValueTypeChange
        {
            public abstract void Propagate();
        }

        public class MemberValueTypeChange : ValueTypeChange
        {
            readonly object target;
            readonly string member;
            readonly object value;

            public MemberValueTypeChange(object target, string member, object value)
            {
                this.target = target;
                this.member = member;
                this.value = value;
            }

            // A value-type value was changed on a copy, so it is written back into its member; a
            // reference was changed in place and needs nothing.
            public override void Propagate()
            {
                if (value is ValueType)
                    Boo.Lang.Runtime.RuntimeServices.SetProperty(target, member, value);
            }
        }
    }
}
