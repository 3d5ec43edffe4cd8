using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextanchorSet
	{		
        /// <summary>
        /// A missing input, or one that does not hold a GUIText, fails; otherwise the anchor is
        /// written in place and the same instance is passed on.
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
				// The input must hold a boxed TextAnchor, or this cast throws before Exit fires.
				temp0.anchor	= (TextAnchor)anchorIn.Value;
				GUITextOut.Value = temp0;
					
				ActivateTrigger();
			}
		}
	}
}
