// Stand-in for the visual-logic runtime's variables.
using System;

namespace Obvobex.Elrivik.Runtime
{
    /// <summary>Where the runtime's editor shows a variable; the stand-in has no editor.</summary>
    public class EditorWindowAreaShow
    {
    }

    public class VariableEventArgs : EventArgs
    {
        public object variableValue;
    }

    /// <summary>
    /// A value that the graph wires between blocks. A variable with an OnGetValue handler computes
    /// its value each time it is read.
    /// </summary>
    public class Variable
    {
        private object value;

        internal Action<VariableEventArgs> OnGetValue;

        public Variable()
        {
        }

        public Variable(Type type, object value = null)
        {
            this.value = value;
        }

        public Variable(string name, object value)
        {
            this.value = value;
        }

        public Variable(EditorWindowAreaShow show, object value)
        {
            this.value = value;
        }

        public Variable(VariableType variableType, Type type = null, string name = null)
        {
        }

        public Variable(VariableType variableType, string name)
        {
        }

        public Variable(VariableType variableType, string name, Type type, object value)
        {
            this.value = value;
        }

        public object Value
        {
            get
            {
                if (OnGetValue == null)
                    return value;
                var args = new VariableEventArgs();
                OnGetValue(args);
                return args.variableValue;
            }
            set { this.value = value; }
        }
    }
}
