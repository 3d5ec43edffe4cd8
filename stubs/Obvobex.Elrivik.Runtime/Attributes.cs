// Stand-in for the visual-logic runtime's attributes, in the forms that the blocks write.
using System;

namespace Obvobex.Elrivik.Runtime
{
    /// <summary>Marks an assembly whose classes the runtime searches for blocks.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class VisualLogicAssemblyAttribute : Attribute
    {
    }

    /// <summary>Names a block and the category it is listed under.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class VisualLogicBlockAttribute : Attribute
    {
        public VisualLogicBlockAttribute()
        {
        }

        public VisualLogicBlockAttribute(string title, string path)
        {
            Name = title;
            Category = path;
        }

        public string Name { get; set; }
        public string Category { get; set; }
        public string ParentName { get; set; }

        /// <summary>The category, under the name that some blocks give it.</summary>
        public string Path
        {
            get { return Category; }
            set { Category = value; }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class VisualLogicBlockDescriptionAttribute : Attribute
    {
        public VisualLogicBlockDescriptionAttribute(string value)
        {
            Description = value;
        }

        public string Description { get; }
    }

    /// <summary>
    /// Declares a block's variable as an input or output of the given type. Blocks name the two in
    /// several ways, so the named forms take either.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ParameterAttribute : Attribute
    {
        public ParameterAttribute()
        {
        }

        public ParameterAttribute(VariableType variableType, Type type)
        {
            VariableType = variableType;
            Type = type;
        }

        public ParameterAttribute(Type type, VariableType variableType)
            : this(variableType, type)
        {
        }

        public string Name { get; set; }
        public object VariableType { get; set; }
        public object Type { get; set; }
        public object VarType { get => VariableType; set => VariableType = value; }
        public object ParamType { get => Type; set => Type = value; }
        public object TypeConstraint { get => Type; set => Type = value; }
        public object RequiredType { get => Type; set => Type = value; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>Names the block's method that computes the variable's value each time it is read.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ParameterEventsAttribute : Attribute
    {
        public string OnGetValueDelegate { get; set; }
    }

    /// <summary>Marks the method that the host calls to enter the block.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class EntryTriggerAttribute : Attribute
    {
    }

    /// <summary>Holds the attributes that some blocks write qualified as VisualLogicBlock.Parameter
    /// and VisualLogicBlock.EntryTrigger.</summary>
    public static class VisualLogicBlock
    {
        public class ParameterAttribute : Runtime.ParameterAttribute
        {
            public ParameterAttribute(VariableType variableType, Type type)
                : base(variableType, type)
            {
            }
        }

        public class EntryTriggerAttribute : Runtime.EntryTriggerAttribute
        {
        }
    }
}
