//! \file     TransformconstantForceGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return constantForce (ConstantForce) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block for the constantForce shorthand property, typed as ConstantForce.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Transform")]
    [System.Obsolete]
    public class TransformconstantForceGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed constantForce
        [Parameter(VariableType.Data, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error registered here.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property constantForce (ConstantForce) from Transform
        [EntryTrigger]
        public void In()
        {
            // A failed cast takes the Error path.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Error text fixed here.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // No check on the returned value.
                constantforceOut.Value = source.constantForce;
                ActivateTrigger();
            }
        }
    }
}
