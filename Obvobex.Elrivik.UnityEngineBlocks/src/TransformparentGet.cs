//! \file     TransformparentGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return parent (Transform) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads parent of the given Transform. A top-level object yields a null output
    /// through Exit, not through Error.
    /// </summary>
    [VisualLogicBlockDescription("Return parent (Transform) property of Transform")]
    [VisualLogicBlock("parent", "UnityEngine/Transform", ParentName = "Transform Get")]
    public class TransformparentGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable parentOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Registers both exits in this order, since the graph refers to them by these names.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property parent (Transform) from Transform
        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded == makes a destroyed Transform compare equal to null, so it also
            // reaches the Error path.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // The message is written to the parameter before the exit fires, so blocks on the
                // Error path can read it.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // A null parent is a valid result and is passed on as is; only a missing source
                // counts as an error.
                parentOut.Value = source.parent;
                ActivateTrigger();
            }
        }
    }
}
