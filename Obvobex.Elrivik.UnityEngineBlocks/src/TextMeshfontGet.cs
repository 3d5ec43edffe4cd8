/*
 * Reads the Font of the TextMesh held in TextMeshIn into the font output and continues through the
 * default trigger. If the input is not a live TextMesh, it writes an error text, continues through
 * Error and leaves the font output unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("font", "UnityEngine/TextMesh", ParentName = "TextMesh Get")]
    [VisualLogicBlockDescription("Return font (Font) property of TextMesh")]
    public class TextMeshfontGet : LogicBlock
    {
		public Variable TextMeshIn;
		[Parameter(VariableType.Output, typeof(Font), Name="font")]public Variable fontOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
			// The as-cast turns an empty input and a value of another type into null, and Unity's
			// equality treats a destroyed component as null, so all three cases take the Error
			// branch.
			bool isNotNull = (TextMeshIn.Value as TextMesh) != null;
			if (isNotNull == false) {
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull) {
				fontOut.Value = ((TextMesh)TextMeshIn.Value).font;
				ActivateTrigger();
			}
        }
    }
}
