/*
 * Base for binding path parts identified by a string Path, where subclasses supply reading,
 * writing and the path text. Two parts count as the same target when their runtime types and paths
 * match.
 */
namespace GalroNix.Windows.Data {

  public abstract class StringBindingPathComponentBase : IBindingPathComponent {

    #region ImplementationMembers

    public abstract object GetValue( object currentObject, object thisObject, object item );

    public abstract void SetValue( object currentObject, object thisObject, object item, object data );

    public abstract string Path { get; }

    public virtual bool IsSameTarget( IBindingPathComponent component ) {

      if ( component.GetType() != GetType() ) 
        return false;

      var stringComponent = component as StringBindingPathComponentBase;
      if ( stringComponent == null )
        return false;

      // The comparison is case-sensitive, so paths "Name" and "name" are different targets.
      return string.Compare( Path, stringComponent.Path, false ) == 0;
    }

    #endregion

  }

}
