//! \file     TransformchildCountGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return childCount (Int32) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the number of direct children only; grandchildren are not counted.
    /// </summary>
    [VisualLogicBlock("childCount", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription("Return childCount (Int32) property of Transform")]
    public class TransformchildCountGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable childcountOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered by name; renaming either would break existing graphs.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property childCount (Int32) from Transform
        [EntryTrigger]
        public void In()
        {
            // The input must be a Transform component, not a GameObject, or it is treated as
            // missing.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // The error message is overwritten on each failed call.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Boxed as an int at call time. 0 means no children, not an error. Example: a
                // parent of A and B, where A has its own child, gives 2.
                childcountOut.Value = source.childCount;
                ActivateTrigger();
            }
        }
    }
}
