using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextlineSpacingGet
	{		
        /// <summary>
        /// Reads lineSpacing from the given GUIText. A destroyed or missing element compares equal
        /// to null and goes to Error.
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
				// The float is boxed into the output before Exit fires.
				linespacingOut.Value = temp0.lineSpacing;
					
				ActivateTrigger();
			}
		}
	}
}
