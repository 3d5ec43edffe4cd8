/*
 * Writes the string in textIn into the text of the TextMesh held in TextMeshIn, passes the input
 * value on through TextMeshOut and continues through the default trigger. When the input is empty,
 * not a TextMesh or destroyed, it sets an error text, fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("text", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
    [VisualLogicBlockDescription("Sets text (String) property of TextMesh")]
    public class TextMeshtextSet : LogicBlock
    {
		public Variable TextMeshIn;
		[Parameter(VariableType.Input, typeof(string), Name="text")]public Variable textIn;
		public Variable TextMeshOut;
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
			if (isNotNull == false) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull) {
				((TextMesh)TextMeshIn.Value).text = (string)textIn.Value;
				// Reached only once the text assignment has returned. A textIn holding a
				// non-string value makes the cast above throw first, while an empty textIn is
				// assigned as null.
				TextMeshOut.Value = TextMeshIn.Value;
				ActivateTrigger();
			}
        }
    }
}
