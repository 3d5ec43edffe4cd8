using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tabSize", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return tabSize (Single) property of GUIText")]
    public partial class GUITexttabSizeGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(float), Name = "tabSize")]
        public Variable tabsizeOut;

        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

    }
}
