/*
 * Turns the first table of a DataSet into an array of o_JiFen_DuiXian, one per row and in row
 * order. Mapping returns false and leaves objs and isValid untouched when the set is null, has no
 * tables, or has an empty first table.
 */
using System; 
using System.Data; 
namespace Parameters 
 { 
public class os_JiFen_DuiXian 
{ 
    public o_JiFen_DuiXian[] objs;
    public bool isValid;
    public os_JiFen_DuiXian()
    {
        isValid=false;
    }
    public bool Mapping(System.Data.DataSet ds)
    {
        System.Data.DataTable dt;
        if (ds == null)
        {
            return false;
        }
        if (ds.Tables.Count < 1)
        {
            return false;
        }
        if (ds.Tables[0].Rows.Count < 1)
        {
            return false;
        }
        isValid=true;
        dt = ds.Tables[0];
        objs=new o_JiFen_DuiXian[dt.Rows.Count];
        int i=0;
        while(i<dt.Rows.Count)
        {
            objs[i]=new o_JiFen_DuiXian(); 
            objs[i].Mapping(dt.Rows[i]);
            i=i+1;
        }
        return true;
    }
} }
