/*
 * Replaces all colour and alpha keys of a Gradient from GradientIn in one SetKeys call, then
 * echoes the two key arrays to colorKeysOut and alphaKeysOut and puts the same Gradient in result.
 * OnInitializeDefaultData registers the Exit and Error triggers. None of the outputs is written
 * when the input is null or not a Gradient; errorMessage is set and Error fires instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetKeys", "UnityEngine/Gradient", ParentName = "Gradient Do")]
    [VisualLogicBlockDescription("Gradient.SetKeys()\r\n\r\n" +
                                                                                                   "Input parameters:\r\n" +
                                                                                                   " - Gradient Instance (Gradient)\r\n" +
                                                                                                   " - colorKeys (GradientColorKey[])\r\n" +
                                                                                                   " - alphaKeys (GradientAlphaKey[])\r\n" +
                                                                                                   "\r\nOutput parameters:\r\n" +
                                                                                                   " - colorKeys (GradientColorKey[])\r\n" +
                                                                                                   " - alphaKeys (GradientAlphaKey[])\r\n")]
public 
    class GradientSetKeysDo : LogicBlock
    {
        // Input
        public Variable GradientIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    	public Variable errorMessage;
    	public Variable colorKeysIn;
    	public Variable colorKeysOut;
    	public Variable alphaKeysIn;
    	public Variable alphaKeysOut;

    	public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast treats a value that is not a Gradient the same as a missing one.
            Gradient gradient = GradientIn.Value as Gradient;

            if (gradient != null)
            {
	      // Both are reference casts, so null arrays pass the cast, but a value of the wrong array
	      // type throws InvalidCastException before any output is written; no exception here is
	      // caught.
	      gradient.SetKeys((GradientColorKey[])colorKeysIn.Value,  (GradientAlphaKey[])alphaKeysIn.Value);                
	      // The echoes hand on the same array objects that were passed in, not new ones.
	      colorKeysOut.Value = colorKeysIn.Value; 
	      alphaKeysOut.Value = alphaKeysIn.Value;                

              // Gradient is a class, so result refers to the very instance from GradientIn, now
              // carrying the new keys.
              result.Value = gradient;
               
                ActivateTrigger();
            }
            else
            {
                // On this path the key outputs and result keep their earlier values.
                errorMessage.Value = "Gradient Instance is NULL";
                ActivateTrigger("Error");
            }
        }

    }
}
