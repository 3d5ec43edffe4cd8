using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fontSize", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets fontSize (Int32) property of GUIText")]
    public partial class GUITextfontSizeSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

		[Parameter(VariableType.Input, typeof(int), Name = "fontSize")]
        public Variable fontSizeIn;
        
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
