/*
 * Reads the guiTexture property of a Rigidbody2D for the visual logic graph. When Rigidbody2DIn is
 * not a live Rigidbody2D, In fails with errorMessage and the Error trigger. Otherwise it stores
 * guiTexture in guitextureOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return guiTexture (GUITexture) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DguiTextureGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUITexture), Name="guiTexture")]
        public Variable guitextureOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast turns a missing value, or one of another type, into null, so the cast
            // itself never throws.
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                // This fixed text is used for every kind of bad input, including a wrong type.
                ActivateTrigger("Error");
                return;
            }
            if (Rigidbody2D != null)
            {                guitextureOut.Value = Rigidbody2D.guiTexture;
            ActivateTrigger();
            }
        }
    }
}
