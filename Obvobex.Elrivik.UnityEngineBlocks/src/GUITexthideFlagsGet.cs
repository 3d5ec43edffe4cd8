/*
 * Reads the hideFlags property of a GUIText as a visual logic block. In casts the input, copies
 * its HideFlags value, a bit-flag enum, into hideflagsOut and fires a trigger. An empty or
 * wrong-typed input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUIText")]
    public class GUITexthideFlagsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var inputVar = GUITextIn.Value as UnityEngine.GUIText;
			var isValid = (inputVar != null);

            if (!isValid)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // HideFlags is an enum, so the value is stored boxed; a combination such as
                // HideInHierarchy | NotEditable comes through as a single value.
                hideflagsOut.Value = inputVar.hideFlags;
                ActivateTrigger();
            }
        }
    }
}
