//! \file     TransformhasChangedSet.cs
//! \date     Wed Feb 06 2019
//! \brief    Sets hasChanged (Boolean) property of Transform

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Setter block: writes the hasChanged flag, usually to clear it to false after changes have
    /// been handled.
    /// </summary>
    [VisualLogicBlockDescription("Sets hasChanged (Boolean) property of Transform")]
    [VisualLogicBlock("hasChanged", "UnityEngine/Transform", ParentName = "Transform Set")]
    public class TransformhasChangedSet : LogicBlock
    {
        // Inputs -------------------------------------------------------[Static]
        //! Input
        public Variable TransformIn = null;
        /// <summary>
        /// Must hold a boxed bool; anything else fails the unboxing cast below.
        /// </summary>
        public Variable hasChangedIn = null;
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
            // Both exits registered so Error can be wired in the editor.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        // Entry triggers ---------------------------------------------[Elrivik UI]
        //! Type-1 trigger (getter/setter):  "{Role:{Getter}}"
        //! Check, if Transform is not null and if it is a good convertion to Transform type and sets Transform's hasChanged property to 'hasChangedIn'
        [EntryTrigger]
        public void In()
        {
            // Only the source Transform is checked for null.
            var source = TransformIn.Value as Transform;
            bool isValid = source != null;
            if (!isValid)
            {
                // Error is fired only for a missing source, not for a bad flag value.
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // A null or non-bool input throws InvalidCastException here, and neither exit
                // fires.
                source.hasChanged = ((bool)hasChangedIn.Value);
                // The same Transform is passed on for chaining.
                TransformOut.Value = source;
                ActivateTrigger();
            }
        }
    }
}
