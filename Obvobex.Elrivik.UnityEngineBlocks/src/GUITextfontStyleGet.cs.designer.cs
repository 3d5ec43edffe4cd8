using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fontStyle", "UnityEngine/GUIText", ParentName = "GUIText Get")]
    [VisualLogicBlockDescription("Return fontStyle (FontStyle) property of GUIText")]
    public partial class GUITextfontStyleGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(FontStyle), Name = "fontStyle")]
        public Variable fontstyleOut;

        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

    }
}
