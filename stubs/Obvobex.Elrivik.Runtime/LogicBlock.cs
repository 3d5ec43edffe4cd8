// Stand-in for the visual-logic runtime's block base class. It does the runtime's part: it wires
// a new block's variables, records its output triggers and runs the follow-ups that the host
// connects to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Obvobex.Elrivik.Runtime
{
    public abstract class LogicBlock
    {
        private readonly List<string> outputTriggers = new List<string>();
        private readonly Dictionary<string, Action> followUps = new Dictionary<string, Action>();
        private readonly Queue<string> pending = new Queue<string>();
        private bool stackOn = true;

        /// <summary>
        /// Every public Variable field of a new block holds a Variable, ready to use: the one that
        /// the block made itself, or a new one.
        /// </summary>
        protected LogicBlock()
        {
            var type = GetType();
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType != typeof(Variable))
                    continue;
                var variable = (Variable)field.GetValue(this) ?? new Variable();
                var events = field.GetCustomAttribute<ParameterEventsAttribute>();
                if (events != null)
                {
                    var method = type.GetMethod(events.OnGetValueDelegate,
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    variable.OnGetValue = (Action<VariableEventArgs>)Delegate.CreateDelegate(
                        typeof(Action<VariableEventArgs>), this, method);
                }
                field.SetValue(this, variable);
            }
        }

        /// <summary>The output triggers, in the order the block registered them.</summary>
        public IList<string> OutputTriggers => outputTriggers.AsReadOnly();

        /// <summary>The custom triggers that the graph added to the block.</summary>
        public List<string> CustomTriggers { get; } = new List<string>();

        /// <summary>Every trigger the block fired, in firing order.</summary>
        public List<string> FiredTriggers { get; } = new List<string>();

        public virtual void OnInitializeDefaultData()
        {
        }

        public virtual bool GetUseCustomTriggers()
        {
            return false;
        }

        /// <summary>Creates a block as the host does: variables wired, default data initialized.</summary>
        public static LogicBlock Create(Type type)
        {
            var block = (LogicBlock)Activator.CreateInstance(type);
            block.OnInitializeDefaultData();
            return block;
        }

        public static T Create<T>() where T : LogicBlock
        {
            return (T)Create(typeof(T));
        }

        /// <summary>Connects a follow-up to one of the block's triggers.</summary>
        public void Connect(string trigger, Action followUp)
        {
            followUps.TryGetValue(trigger, out var existing);
            followUps[trigger] = existing + followUp;
        }

        /// <summary>
        /// Enters the block by its entry trigger, then runs the follow-ups of the triggers it fired
        /// while the stack was on, in firing order.
        /// </summary>
        public void Enter()
        {
            var entry = GetType().GetMethods().First(m => m.IsDefined(typeof(EntryTriggerAttribute)));
            try
            {
                entry.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            while (pending.Count > 0)
                RunFollowUp(pending.Dequeue());
        }

        public void RegisterOutputTrigger(string name)
        {
            outputTriggers.Add(name);
        }

        /// <summary>Fires the first output trigger registered.</summary>
        public void ActivateTrigger()
        {
            ActivateTrigger(outputTriggers[0]);
        }

        public void ActivateTrigger(string name)
        {
            FiredTriggers.Add(name);
            if (stackOn)
                pending.Enqueue(name);
            else
                RunFollowUp(name);
        }

        protected void ActivateCustomTriggers()
        {
            if (!GetUseCustomTriggers())
                return;
            foreach (var trigger in CustomTriggers)
                ActivateTrigger(trigger);
        }

        /// <summary>From here until StackOn, a fired trigger runs its follow-up at once.</summary>
        protected void StackOff()
        {
            stackOn = false;
        }

        protected void StackOn()
        {
            stackOn = true;
        }

        private void RunFollowUp(string trigger)
        {
            if (followUps.TryGetValue(trigger, out var followUp))
                followUp?.Invoke();
        }
    }
}
