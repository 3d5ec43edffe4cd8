using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextlineSpacingSet
	{		
        /// <summary>
        /// Writes lineSpacing on the supplied GUIText itself, not a copy. The element is then
        /// forwarded so later blocks can chain on it.
        /// </summary>
        [EntryTrigger]
        public void In()
        {

 			GUIText	temp0 = GUITextIn.Value as GUIText;
        	bool 	temp1 = temp0 != null;
        	if (!temp1)
        	{
        		errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
        		
        	if (temp1)
        	{
				// Unboxing needs an actual float; a boxed double or int throws here.
				temp0.lineSpacing = (float)lineSpacingIn.Value;
				GUITextOut.Value = temp0;
					
				ActivateTrigger();
			}
		}
	}
}
