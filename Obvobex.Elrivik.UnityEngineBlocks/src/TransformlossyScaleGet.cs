//! \file     TransformlossyScaleGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return lossyScale (Vector3) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the world-space scale. It is approximate when a parent is rotated and
    /// non-uniformly scaled.
    /// </summary>
    [VisualLogicBlockDescription("Return lossyScale (Vector3) property of Transform")]
    [VisualLogicBlock("lossyScale", "UnityEngine/Transform", ParentName = "Transform Get")]
    public class TransformlossyScaleGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Output
        public Variable lossyscaleOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exit names are registered before use.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property lossyScale (Vector3) from Transform
        [EntryTrigger]
        public void In()
        {
            // A wrong input type is not reported separately from an empty one.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Sets the message before firing Error so downstream blocks can read it.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Read-only value copied at call time. Example: parent scale (2,2,2) and
                // localScale (3,1,1) give (6,2,2) when nothing is rotated.
                lossyscaleOut.Value = source.lossyScale;
                ActivateTrigger();
            }
        }
    }
}
