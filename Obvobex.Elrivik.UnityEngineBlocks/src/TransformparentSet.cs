//! \file     TransformparentSet.cs
//! \date     Wed Feb 06 2019
//! \brief    Sets parent (Transform) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Setter block: reparents the given Transform. A null parentIn detaches it to the scene root.
    /// </summary>
    [VisualLogicBlockDescription("Sets parent (Transform) property of Transform")]
    [VisualLogicBlock("parent", "UnityEngine/Transform", ParentName = "Transform Set")]
    public class TransformparentSet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        /// <summary>
        /// May be empty: the cast below turns null into a null parent rather than failing.
        /// </summary>
        public Variable parentIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable TransformOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the only outputs; the setter has no separate success output.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and sets Transform's parent property to 'parentIn'
        [EntryTrigger]
        public void In()
        {
            // Only the source is checked; parentIn is not checked before use.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Error is reported only for a missing or non-Transform source, never for a bad
                // parentIn.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Assigning parent keeps the world position, so local position, rotation and scale
                // are recomputed. A non-Transform value throws InvalidCastException.
                source.parent = (Transform)parentIn.Value;
                // The moved object itself is passed on, not its new parent.
                TransformOut.Value = source;
                ActivateTrigger();
            }
        }
    }
}
