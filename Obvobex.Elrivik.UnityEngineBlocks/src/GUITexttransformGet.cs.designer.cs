using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of GUIText")]
    [Obsolete]
    public partial class GUITexttransformGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

    }
}
