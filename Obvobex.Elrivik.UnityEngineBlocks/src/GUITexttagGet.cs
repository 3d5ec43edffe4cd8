/*
 * Reads the tag property of a GUIText as a visual logic block. In casts the input, writes its tag
 * to tagOut and fires a trigger. An empty or wrong-typed input sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return tag (String) property of GUIText")]
    [VisualLogicBlock("tag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [Obsolete]
    public class GUITexttagGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;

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
                // A component's tag is the tag of its GameObject, so an object that was never
                // tagged yields "Untagged" here.
                tagOut.Value = inputVar.tag;
                ActivateTrigger();
            }
        }
    }
}
