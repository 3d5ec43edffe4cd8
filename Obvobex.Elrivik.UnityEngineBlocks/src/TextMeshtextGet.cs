using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("text", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
    [VisualLogicBlockDescription("Return text (String) property of TextMesh")]
    public class TextMeshtextGet : LogicBlock
    {
		public Variable TextMeshIn;
		[Parameter(VariableType.Output, typeof(string), Name="text")]public Variable textOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
			// Output is written only when the input is a live TextMesh.
			// Because of "as", a non-TextMesh value counts as missing too. Unity's overloaded null
			// check also treats a destroyed TextMesh as null.
			bool isNotNull = (TextMeshIn.Value as TextMesh) != null;
			if (isNotNull == false) {
				// This message is used for both wrong-typed and null inputs.
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull) {
				textOut.Value = ((TextMesh)TextMeshIn.Value).text;
				ActivateTrigger();
			}
        }
    }
}
