/*
 * Reads the rotationDrive JointDrive from a CharacterJoint and publishes it on rotationdriveOut.
 * If CharacterJointIn holds nothing usable, In sets errorMessage to "CharacterJoint is NULL" and
 * fires Error. In every case exactly one trigger fires per call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return rotationDrive (JointDrive) property of CharacterJoint")]
    public class CharacterJointrotationDriveGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable rotationdriveOut;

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
            // obtained is always true, so comparing condition against it is the same as testing
            // condition itself.
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // rotationdriveOut keeps its previous value on this path.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				rotationdriveOut.Value = characterjoint.rotationDrive;
				

				ActivateTrigger();
            }
        }
    }
}
