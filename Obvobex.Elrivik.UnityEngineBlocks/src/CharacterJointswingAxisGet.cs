/*
 * Reads the swingAxis Vector3 from the CharacterJoint in CharacterJointIn and writes it to
 * swingaxisOut. A null, destroyed or non-joint input writes the fixed error text to errorMessage
 * and fires Error instead. Exactly one trigger fires per call to In.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return swingAxis (Vector3) property of CharacterJoint")]
    public class CharacterJointswingAxisGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable swingaxisOut;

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
            
            // A failed `as` cast, a real null and, through Unity's overloaded !=, a destroyed
            // joint all reach the Error branch below.
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				swingaxisOut.Value = characterjoint.swingAxis;
				

				// Fired only after swingaxisOut has been written.
				ActivateTrigger();
            }
        }
    }
}
