//! \file     TransformanimationGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return animation (Animation) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the animation shorthand property, typed as Animation.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of Transform")]
    [VisualLogicBlock("animation", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformanimationGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed animation
        [Parameter(VariableType.Data, typeof(Animation), Name = "animation")]
        public Variable animationOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exits registered up front.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property animation (Animation) from Transform
        [EntryTrigger]
        public void In()
        {
            // Null for a missing or wrong-typed input.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Overwrites the configured message.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Result passed through Exit as returned.
                animationOut.Value = source.animation;
                ActivateTrigger();
            }
        }
    }
}
