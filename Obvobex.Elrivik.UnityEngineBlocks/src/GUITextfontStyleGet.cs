using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextfontStyleGet
	{		
        /// <summary>
        /// Reads fontStyle from the given GUIText. Unity's null check also treats a destroyed
        /// element as missing, which leads to Error.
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
				// The enum value is boxed as FontStyle into the output.
				fontstyleOut.Value = temp0.fontStyle;
					
				ActivateTrigger();
			}
		}
	}
}
