using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
    public class Supp2FieldFactory
    {
        // method to return a Supp2Field object
        public static Supp2Field CreateSupp2Field(Supp2Type type, Supp2FieldsMetadata fields)
        {
            //No other non generated data to be called so dont check for anything else.
            return new Supp2Field(type, fields);
        }
    }
}
