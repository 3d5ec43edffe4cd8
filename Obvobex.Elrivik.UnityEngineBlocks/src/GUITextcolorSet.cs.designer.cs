using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("color", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets color (Color) property of GUIText")]
    public partial class GUITextcolorSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

		[Parameter(VariableType.Input, typeof(Color), Name = "color")]
        public Variable colorIn;
        
        [Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextOut;

        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");            
        }
    }
}
