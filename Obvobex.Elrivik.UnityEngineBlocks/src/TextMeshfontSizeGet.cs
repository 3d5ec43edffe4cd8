/*
 * Reads the integer fontSize of the TextMesh held in TextMeshIn into the fontSize output and
 * continues through the default trigger. An input that is empty, of another type or a destroyed
 * TextMesh instead produces an error text and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return fontSize (Int32) property of TextMesh")]
    [VisualLogicBlock("fontSize", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
    public class TextMeshfontSizeGet : LogicBlock
    {
		public Variable TextMeshIn;
		[Parameter(VariableType.Output, typeof(int), Name="fontSize")]public Variable fontsizeOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
			bool isNotNull = (TextMeshIn.Value as TextMesh) != null;
			// One error text covers an empty input, a wrong type and a destroyed component, so
			// downstream blocks cannot tell these cases apart.
			if (isNotNull == false) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull) {
				fontsizeOut.Value = ((TextMesh)TextMeshIn.Value).fontSize;
				ActivateTrigger();
			}
        }
    }
}
