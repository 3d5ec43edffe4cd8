using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextrichTextSet
	{		
        /// <summary>
        /// Sets richText on the supplied element in place and forwards it. The Error path returns
        /// early, so nothing is written.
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
				// The input must hold a boxed bool; any other boxed type throws here.
				temp0.richText	= (bool)richTextIn.Value;
				GUITextOut.Value = temp0;
					
				ActivateTrigger();
			}
		}
	}
}
