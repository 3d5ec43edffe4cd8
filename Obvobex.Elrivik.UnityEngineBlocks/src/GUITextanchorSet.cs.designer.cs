using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anchor", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets anchor (TextAnchor) property of GUIText")]
    public partial class GUITextanchorSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

		[Parameter(VariableType.Input, typeof(TextAnchor), Name = "anchor")]
        public Variable anchorIn;
        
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
