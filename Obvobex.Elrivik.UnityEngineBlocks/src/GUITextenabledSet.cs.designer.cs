using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("enabled", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of GUIText")]
    public partial class GUITextenabledSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        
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
