//! \file     TransformlocalToWorldMatrixGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return localToWorldMatrix (Matrix4x4) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Getter block: reads the matrix mapping local space to world space, including all parent
    /// transforms.
    /// </summary>
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of Transform")]
    public class TransformlocalToWorldMatrixGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed localToWorldMatrix
        [Parameter(VariableType.Data, typeof(Matrix4x4), Name = "localToWorldMatrix")]
        public Variable localtoworldmatrixOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Registers Exit first and Error second, matching the names fired below.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property localToWorldMatrix (Matrix4x4) from Transform
        [EntryTrigger]
        public void In()
        {
            // A non-Transform input gives null here and takes the Error path, not an exception.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // This assignment replaces whatever message was configured on the block.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // A struct copy taken at call time. Example: with parent scale 2 and local
                // position (1,0,0), the matrix maps local (0,0,0) to world (2,0,0) when the parent
                // is at the origin.
                localtoworldmatrixOut.Value = source.localToWorldMatrix;
                ActivateTrigger();
            }
        }
    }
}
