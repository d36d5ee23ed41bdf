/*
 * Flattens a tree depth-first in pre-order. Each node is yielded before its descendants, and
 * findChildren is called lazily as enumeration reaches each node.
 */
namespace Linq.Extensions {

    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Linq;
    
    public static class LinqExtensions {

        public static IEnumerable<T> Recurse<T>( this T root , 
                                                    System.Func< T , IEnumerable<T>> findChildren) 
                                                        where T : class {
            // first yield the root element
            yield return root;

            foreach ( var child in findChildren(root)
                                        .SelectMany( node => Recurse( node , findChildren ) )
                                        .TakeWhile( child => child != null ) ) {
                yield return child;
            }
        }
    }
}
