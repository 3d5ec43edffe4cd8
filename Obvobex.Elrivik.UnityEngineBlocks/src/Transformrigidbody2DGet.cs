//! \file     Transformrigidbody2DGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return rigidbody2D (Rigidbody2D) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block for the rigidbody2D shorthand property; the output is typed as Rigidbody2D in
    /// the editor.
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Transform")]
    public class Transformrigidbody2DGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed rigidbody2D
        [Parameter(VariableType.Data, typeof(Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exits registered for the editor.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property rigidbody2D (Rigidbody2D) from Transform
        [EntryTrigger]
        public void In()
        {
            // Null for a missing or wrong-typed input alike.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Replaces any configured error text.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // The returned value goes out unchecked through Exit.
                rigidbody2dOut.Value = source.rigidbody2D;
                ActivateTrigger();
            }
        }
    }
}
