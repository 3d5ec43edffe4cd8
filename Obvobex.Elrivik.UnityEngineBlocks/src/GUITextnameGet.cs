/*
 * Reads the name property of a GUIText as a visual logic block. In casts the input, writes its
 * name to nameOut and fires a trigger. An empty or wrong-typed input sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of GUIText")]
    [VisualLogicBlock("name", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [Obsolete]
    public class GUITextnameGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;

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
                // For a component, Unity returns the name of the GameObject it sits on, so every
                // component on one object reports the same name.
                nameOut.Value = inputVar.name;
                ActivateTrigger();
            }
        }
    }
}
