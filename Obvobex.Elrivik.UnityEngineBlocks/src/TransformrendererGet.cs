//! \file     TransformrendererGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return renderer (Renderer) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the renderer shorthand property, typed as Renderer.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Transform")]
    [VisualLogicBlock("renderer", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformrendererGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed renderer
        [Parameter(VariableType.Data, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exits registered for wiring.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property renderer (Renderer) from Transform
        [EntryTrigger]
        public void In()
        {
            // Wrong types become null here.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Message replaced on each failure.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Passed on unchecked.
                rendererOut.Value = source.renderer;
                ActivateTrigger();
            }
        }
    }
}
