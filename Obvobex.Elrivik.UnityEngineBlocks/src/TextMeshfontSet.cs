/*
 * Assigns the Font in fontIn to the TextMesh held in TextMeshIn, passes the input value on through
 * TextMeshOut and continues through the default trigger. A missing, wrong-typed or destroyed
 * TextMesh instead yields an error text on the Error trigger, and nothing is assigned.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("font", "UnityEngine/TextMesh", ParentName = "TextMesh Set")]
    [VisualLogicBlockDescription("Sets font (Font) property of TextMesh")]
    public class TextMeshfontSet : LogicBlock
    {
		public Variable TextMeshIn;
		[Parameter(VariableType.Input, typeof(Font), Name="font")]public Variable fontIn;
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
				((TextMesh)TextMeshIn.Value).font = (Font)fontIn.Value;
				// Runs only after the font assignment has returned. A fontIn holding something
				// other than a Font makes that cast throw first, so TextMeshOut is not written; an
				// empty fontIn casts to null and is assigned.
				TextMeshOut.Value = TextMeshIn.Value;
				ActivateTrigger();
			}
        }
    }
}
