/*
 * Subclass of _question that adds only a parameterless constructor.
 */
namespace Alvavik.BusinessHybrid.ACP
{
	public class QuestionData : _question
	{
        #region Constructors

        public QuestionData()
        {
        }
        #endregion Constructors  
	}
}
