using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("richText", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return richText (Boolean) property of GUIText")]
    public partial class GUITextrichTextGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "richText")]
        public Variable richtextOut;

        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

    }
}
