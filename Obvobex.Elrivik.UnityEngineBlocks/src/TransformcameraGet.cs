//! \file     TransformcameraGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return camera (Camera) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the camera shorthand property; the output has no declared type attribute,
    /// unlike its sibling blocks.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of Transform")]
    [VisualLogicBlock("camera", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformcameraGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable cameraOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Registers the two exits used below.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property camera (Camera) from Transform
        [EntryTrigger]
        public void In()
        {
            // Only Transform values pass; others become null.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Error text is fixed and written on each failure.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Whatever the property returns goes out through Exit without a null check.
                cameraOut.Value = source.camera;
                ActivateTrigger();
            }
        }
    }
}
