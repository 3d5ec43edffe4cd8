/*
 * Reads the targetRotation Quaternion from the CharacterJoint in CharacterJointIn and writes it to
 * targetrotationOut. If the input is missing, destroyed or of another type, In sets errorMessage
 * to "CharacterJoint is NULL" and fires Error instead. Exactly one trigger fires per call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return targetRotation (Quaternion) property of CharacterJoint")]
    public class CharacterJointtargetRotationGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable targetrotationOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            bool condition, obtained = true;
            
            // `as` gives null rather than throwing for a wrong type, so that case joins the null
            // check below.
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // On this path targetrotationOut keeps its previous value.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				targetrotationOut.Value = characterjoint.targetRotation;
				

				ActivateTrigger();
            }
        }
    }
}
