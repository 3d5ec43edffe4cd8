//! \file     TransformaudioGet.cs
//! \date     Wed Feb 06 2019
//! \brief    Return audio (AudioSource) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the audio shorthand property, typed as AudioSource.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Transform")]
    [VisualLogicBlock("audio", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get")]
    public class TransformaudioGet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        // Outputs -------------------------------------------[Static, Exposed]
        //! Exposed audio
        [Parameter(VariableType.Data, typeof(AudioSource), Name = "audio")]
        public Variable audioOut = null;
        // Parameters ----------------------------------------[Static, Exposed]
        //! Error message (DEAULT: "Transform is NULL")
        [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        // ----------------------------------------------------------------------
        public override void OnInitializeDefaultData()
        {
            // Exit and Error registered.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and return property audio (AudioSource) from Transform
        [EntryTrigger]
        public void In()
        {
            // Wrong types are treated as missing.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Fixed error text written before the exit fires.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // The value goes out as returned.
                audioOut.Value = source.audio;
                ActivateTrigger();
            }
        }
    }
}
