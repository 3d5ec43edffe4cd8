//! \file     TransformhasChangedGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return hasChanged (Boolean) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the hasChanged flag. Unity sets it when the transform changes but never
    /// clears it by itself.
    /// </summary>
    [VisualLogicBlock("hasChanged", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription("Return hasChanged (Boolean) property of Transform")]
    public class TransformhasChangedGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable haschangedOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error registered together.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property hasChanged (Boolean) from Transform
        [EntryTrigger]
        public void In()
        {
            // Destroyed or wrong-typed inputs end up null here.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // The failure message is fixed text written into the parameter.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Reading does not reset the flag; pair with the hasChanged setter to clear it.
                haschangedOut.Value = source.hasChanged;
                ActivateTrigger();
            }
        }
    }
}
