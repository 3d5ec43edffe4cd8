using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tabSize", "UnityEngine/GUIText", ParentName = "GUIText Set")]
    [VisualLogicBlockDescription("Sets tabSize (Single) property of GUIText")]
    public partial class GUITexttabSizeSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

		[Parameter(VariableType.Input, typeof(float), Name = "tabSize")]
        public Variable tabSizeIn;
        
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
