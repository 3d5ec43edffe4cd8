//! \file     TransformrigidbodyGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return rigidbody (Rigidbody) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the rigidbody shorthand property of the component.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Transform")]
    [VisualLogicBlock("rigidbody", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformrigidbodyGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed rigidbody
        [Parameter(VariableType.Data, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error must both be registered for wiring.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property rigidbody (Rigidbody) from Transform
        [EntryTrigger]
        public void In()
        {
            // A failed cast is treated as a missing input.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Message set just before the Error exit fires.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Only the source is checked; whatever this property returns is passed on through
                // Exit.
                rigidbodyOut.Value = source.rigidbody;
                ActivateTrigger();
            }
        }
    }
}
