//! \file     TransformlocalScaleSet.cs
//! \date     Wed Feb 06 2019
//! \brief    Sets localScale (Vector3) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Setter block: writes localScale on the given Transform and passes the same Transform on, so
    /// further blocks can be chained on it.
    /// </summary>
    [VisualLogicBlockDescription("Sets localScale (Vector3) property of Transform")]
    [VisualLogicBlock("localScale", "UnityEngine/Transform", ParentName = "Transform Set")]
    public class TransformlocalScaleSet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        public Variable localScaleIn = null;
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
            // Both exits are registered up front, so a graph can wire "Error" even if it never
            // fires.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and sets Transform's localScale property to 'localScaleIn'
        [EntryTrigger]
        public void In()
        {
            // The "as" cast yields null for a wrong type as well as for no value, so both end up
            // on the Error exit.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Overwrites the Error Message parameter on every failure, so any value set in the
                // editor is replaced.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Unboxing cast: the input must hold a boxed Vector3 exactly, else
                // InvalidCastException is thrown before any exit fires.
                source.localScale = ((Vector3)localScaleIn.Value);
                // Output is the same object, not a copy, so later changes to it show through this
                // output too.
                TransformOut.Value = source;
                ActivateTrigger();
            }
        }
    }
}
