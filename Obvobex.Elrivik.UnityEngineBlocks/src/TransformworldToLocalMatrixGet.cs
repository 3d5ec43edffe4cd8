//! \file     TransformworldToLocalMatrixGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return worldToLocalMatrix (Matrix4x4) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the matrix that maps world space into this Transform's local space. It
    /// is the inverse of localToWorldMatrix.
    /// </summary>
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of Transform")]
    public class TransformworldToLocalMatrixGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed worldToLocalMatrix
        [Parameter(VariableType.Data, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
        public Variable worldtolocalmatrixOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Both exits must be registered so the editor shows them as wireable outputs.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property worldToLocalMatrix (Matrix4x4) from Transform
        [EntryTrigger]
        public void In()
        {
            // A failed cast and a missing value are treated the same.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // The error text is fixed here, whatever the parameter held before.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Matrix4x4 is a struct, so the output holds a snapshot; later moves of the object
                // do not update it. Example: at world position (2,0,0) with no rotation or scale,
                // a world point (3,0,0) maps to local (1,0,0).
                worldtolocalmatrixOut.Value = source.worldToLocalMatrix;
                ActivateTrigger();
            }
        }
    }
}
