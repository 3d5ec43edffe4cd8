//! \file     TransformlightGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return light (Light) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the light shorthand property, typed as Light for the editor.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of Transform")]
    [VisualLogicBlock("light", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformlightGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed light
        [Parameter(VariableType.Data, typeof(Light), Name = "light")]
        public Variable lightOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error registered by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property light (Light) from Transform
        [EntryTrigger]
        public void In()
        {
            // A destroyed or wrong-typed input is handled as missing.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Message set before firing Error.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // The property result is not checked before it is passed on.
                lightOut.Value = source.light;
                ActivateTrigger();
            }
        }
    }
}
