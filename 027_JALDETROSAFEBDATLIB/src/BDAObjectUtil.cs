/*
 * Builds new objects by reflection and copies public property values into them. Clone copies every
 * property of a type onto a fresh instance of the same type. Convert copies between two types by
 * matching property names. Each has an array overload that applies the single-object version to
 * every element. Values are assigned as read, so reference-typed properties end up pointing at the
 * same objects as the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace JALDETRO.SAFE.BDA.TLIB
{
    public class BDAObjectUtil
    {
        /// <summary>
        /// 속성 값 복사에 의한 객체 생성.
        /// 읽기-쓰기 속성은 반드시 둘다 존재해야 한다.
        /// </summary>
        public static T Clone<T>(T input)
        {
            if (input == null)
            {
                return default(T);
            }

            // T needs a public parameterless constructor, and the copy starts from that instance's
            // default values.
            T outObj = Activator.CreateInstance<T>();
            PropertyInfo[] infos = outObj.GetType().GetProperties();

            foreach (PropertyInfo info in infos)
            {
                if (info.CanRead && info.CanWrite)
                {
                    info.SetValue(outObj, info.GetValue(input, null), null);
                }
                else
                {
                    // Any read-only or write-only public property aborts the whole clone with an
                    // exception, even after earlier properties were already set.
                    throw new Exception(string.Format("'{0}'의 get/set 존재여부를 확인하십시오.", info.Name));
                }
            }

            return outObj;
        }

        public static T[] Clone<T>(T[] input)
        {
            if (input == null) return null;

            // A null element comes back as default(T) through the single-object overload.
            return Array.ConvertAll<T, T>(input, i => Clone(i));
        }

        /// <summary>
        /// 이름이 같은 속성 값 복사에 의한 객체 생성.
        /// </summary>
        public static UOutput Convert<TInput, UOutput>(TInput input)
        {
            UOutput output = Activator.CreateInstance<UOutput>();

            List<PropertyInfo> sources = typeof(TInput).
                GetProperties().
                Where(i => i.CanRead).ToList();

            List<PropertyInfo> destinations = typeof(UOutput).
                GetProperties().
                Where(o => o.CanWrite).ToList();

            foreach( PropertyInfo sourProp in sources )
            {
                // Properties that exist on only one side are skipped; a name match whose types are
                // incompatible makes SetValue throw.
                if( destinations.Any(o => o.Name == sourProp.Name))
                {
                    PropertyInfo destProp = destinations.First(o => o.Name == sourProp.Name);

                    if (destProp.CanWrite)
                    {
                        destProp.SetValue(output, sourProp.GetValue(input, null), null);
                    }
                }
            }

            return output;
        }

        public static UOutput[] Convert<TInput, UOutput>(TInput[] input)
        {
            return Array.ConvertAll<TInput, UOutput>(input, i => Convert<TInput, UOutput>(i));
        }
    }
}
