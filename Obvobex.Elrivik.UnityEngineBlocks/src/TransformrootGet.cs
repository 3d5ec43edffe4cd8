//! \file     TransformrootGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return root (Transform) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the topmost Transform of the hierarchy. An object with no parent returns
    /// itself, so the output is never null on Exit.
    /// </summary>
    [VisualLogicBlock("root", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription("Return root (Transform) property of Transform")]
    public class TransformrootGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable rootOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exits are declared here before any trigger can run.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property root (Transform) from Transform
        [EntryTrigger]
        public void In()
        {
            // A destroyed object compares equal to null under Unity's ==, so it also fails here.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Reached only when there is no usable source; a valid source always has a root.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // If the source is top-level, rootOut refers to the input object itself.
                rootOut.Value = source.root;
                ActivateTrigger();
            }
        }
    }
}
