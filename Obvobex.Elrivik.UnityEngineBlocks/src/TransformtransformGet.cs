//! \file     TransformtransformGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return transform (Transform) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block: reads the transform property of a Transform, which is the component itself, so
    /// the output equals the input.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return transform (Transform) property of Transform")]
    [VisualLogicBlock("transform", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformtransformGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed transform
        [Parameter(VariableType.Data, typeof(Transform), Name = "transform")]
        public Variable transformOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exits registered as in the other blocks.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property transform (Transform) from Transform
        [EntryTrigger]
        public void In()
        {
            // A non-Transform input gives null and is reported as an error.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Error text written before the Error exit fires.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Output is the same object as the input, not a copy.
                transformOut.Value = source.transform;
                ActivateTrigger();
            }
        }
    }
}
