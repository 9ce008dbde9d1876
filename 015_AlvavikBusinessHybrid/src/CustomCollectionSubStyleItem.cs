using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
    public class CustomCollectionSubStyleItem
    {
        public string CustomCollectionSubStyle { get { return customCollectionSubStyle; } }
        public string Caption { get { return caption; } }
        private string customCollectionSubStyle = CustomCollectionSubStyles.UndefinedText;
        private string caption = "[unknown]";
        public CustomCollectionSubStyles.CreationModes CreationModeEnum { get { return creationMode; } }
        private CustomCollectionSubStyles.CreationModes creationMode;

        public CustomCollectionSubStyleItem(ECollectionStyle collectionStyle, string customCollectionSubStyleName)
        {
            CustomCollectionSubStyles customCollectionSubStyles = new CustomCollectionSubStyles();
            customCollectionSubStyles.LoadByCollectionStyleAndSubStyle(collectionStyle, customCollectionSubStyleName);
            if (customCollectionSubStyles.RowCount > 0)
            {
                Initialize(customCollectionSubStyles);
            }
            else
            {
                this.customCollectionSubStyle = customCollectionSubStyleName;
                caption = customCollectionSubStyleName;
            }
        }

        public CustomCollectionSubStyleItem(CustomCollectionSubStyles customCollectionSubStyle)
        {
            Initialize(customCollectionSubStyle);
        }
        
        private void Initialize(CustomCollectionSubStyles customCollectionSubStyle)
        {

            this.customCollectionSubStyle = customCollectionSubStyle.Name;
            caption = customCollectionSubStyle.Caption;
            creationMode = customCollectionSubStyle.CreationModeEnum;
        }

        public override string ToString()
        {
            return caption;
        }
    }//end of class

}
