/*
 * Checks whether PlayerPrefs holds the key in keyIn, stores the boolean in result and echoes the
 * key. It then branches on that boolean: a present key calls ActivateTrigger with no name, and a
 * missing key fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HasKey",
    path: "UnityEngine/PlayerPrefs",
    ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescription(
	@"PlayerPrefs.HasKey()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (Boolean)
")]        
    public class PlayerPrefsHasKeyDo : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.Outgoing, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }		

	    [EntryTrigger]
        public void In()
        {
            result.Value = UnityEngine.PlayerPrefs.HasKey((System.String)keyIn.Value);    
		                    
            keyOut.Value = keyIn.Value;
            // The flag is read back from the output variable, so result is set before either
            // trigger fires; unlike the sibling blocks, no custom triggers follow.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }

    }
}
