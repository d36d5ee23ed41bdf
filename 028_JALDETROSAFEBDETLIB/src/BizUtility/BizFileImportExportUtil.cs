/*
 * Builds a BDEHierachicalFileExportImport for the chosen types, wraps it in a FileProcessor, and
 * runs one read or write. The constructor chosen fixes the data source: the voList constructors
 * feed LoadCSVFile and the *2 write methods, while the grid constructors feed the other write
 * methods, which take parents from the grid's ItemsSource. Every method creates a new exporter and
 * processor, so their row counters start at zero on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    /// <summary>
    /// 비 특수 파일I/O Tool class
    /// </summary>
    public class BizFileImportExportUtil
    {
        private BDEHierachicalExportImportModel importExportModel;
        private BDETopTailExportImportModel TopTailExportImportModel;
        /// <summary>
        /// Set only by the three-argument constructors; used only by LoadCSVFile&lt;P,C,TOPTAIL&gt;
        /// as the column name of the child array.
        /// </summary>
        private String childVOName;
        private Object[] voList;
        public FileProcessor loadProcessor;
        private JALDETRODataGrid gridToProcess;
        

        /// <summary>
        /// 초기화에 필요한 main VO와 data를 입력한다.
        /// </summary>
        /// <param name="importExportModel"></param>
        /// <param name="voList"></param>
        public BizFileImportExportUtil(BDEHierachicalExportImportModel importExportModel, Object[] voList, String childVOName)
        {
            this.importExportModel = importExportModel;
            this.voList = voList;
            this.childVOName = childVOName;
        }
        /// <summary>
        /// childVOName stays null here.
        /// </summary>
        public BizFileImportExportUtil(BDEHierachicalExportImportModel importExportModel, Object[] voList) 
        {
            this.importExportModel = importExportModel;
            this.voList = voList;
        }

        /// <summary>
        /// 출력에 필요한 main VO와 data를 입력한다.
        /// </summary>
        /// <param name="importExportModel"></param>
        /// <param name="gridToProcess"></param>
        public BizFileImportExportUtil(BDEHierachicalExportImportModel importExportModel, JALDETRODataGrid gridToProcess, String childVOName)
        {
            this.importExportModel = importExportModel;
            this.gridToProcess = gridToProcess;
            this.childVOName = childVOName;            
        }

        /// <summary>
        /// Grid constructor without childVOName, for exports that need no child column name.
        /// </summary>
        public BizFileImportExportUtil(BDEHierachicalExportImportModel importExportModel, JALDETRODataGrid gridToProcess)
        {
            this.importExportModel = importExportModel;
            this.gridToProcess = gridToProcess;
        }


        /// <summary>
        /// CSV 파일을 읽는다.
        /// </summary>
        /// <param name="selected"></param>
        /// <param name="t"></param>
        /// <param name="f"></param>
        public void LoadCSVFile<P, TOPTAIL>(BDETopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, out TOPTAIL t, out FileProcessor f)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.voList, importExportModel, TopTailExportImportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));

            IList pvoNames = new List<String>();
            pvoNames = importExportModel.ParentNames.Cast<String>().ToList();
            
            // TOPTAIL must have a public parameterless constructor. The instance is registered
            // with the processor before ReadCSVFile runs and is then returned through t.
            TOPTAIL h = Activator.CreateInstance<TOPTAIL>();
            // Any selected value other than these two registers neither a top nor a tail object.
            switch (selected)
            {
                case TopTailSelected.TopVoSelected:
                    p.SetTopVO(h, TopTailExportImportModel.Names);
                    break;
                case TopTailSelected.TailVoSelected:
                    p.SetTailVO(h, TopTailExportImportModel.Names);
                    break;
            }
            // The column names passed are ParentNames only.
            p.ReadCSVFile(pvoNames.Cast<String>().ToArray());

            t = h;
            f = p;
        }

        /// <summary>
        /// CSV 파일을 읽는다. Hierachical
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <typeparam name="C"></typeparam>
        /// <typeparam name="TOPTAIL"></typeparam>
        /// <param name="TopTailExportImportModel"></param>
        /// <param name="selected"></param>
        /// <param name="t"></param>
        /// <param name="f"></param>
        public void LoadCSVFile<P, C, TOPTAIL>(BDETopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, out TOPTAIL t, out FileProcessor f)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.voList, importExportModel, TopTailExportImportModel);
            // typeof(C[]) is handed over alongside P, matching the child array in the final slot.
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));

            IList pvoNames = new List<String>();
            pvoNames = importExportModel.ParentNames.Cast<String>().ToList();
            pvoNames.Add(childVOName);
            TOPTAIL h = Activator.CreateInstance<TOPTAIL>();
            switch (selected)
            {
                case TopTailSelected.TopVoSelected:
                    p.SetTopVO(h, TopTailExportImportModel.Names);
                    break;
                case TopTailSelected.TailVoSelected:
                    p.SetTailVO(h, TopTailExportImportModel.Names);
                    break;
            }
            p.ReadCSVFile(pvoNames.Cast<String>().ToArray());

            t = h;
            f = p;
        }

        /// <summary>
        /// CSV 파일을 저장한다.  Hierachical
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <typeparam name="C"></typeparam>
        /// <typeparam name="TOPTAIL"></typeparam>
        /// <param name="TopTailExportImportModel"></param>
        /// <param name="selected"></param>
        /// <param name="TopVo"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteCSVFile<P, C, TOPTAIL>(BDETopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, TOPTAIL topVo, String fileName)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));

            
            TOPTAIL val = Activator.CreateInstance<TOPTAIL>();
            switch (selected)
            {
                case TopTailSelected.TopVoSelected:
                    String topLine="";
                    String tmpVal="";
                    for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                    {
                        // GetNamedValue returns null for a name topVo lacks, and ToString then
                        // throws, so every name must be a property of topVo holding a non-null
                        // value.
                        tmpVal = ef.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
                        topLine += ef.StringZeroFiller2(tmpVal, TopTailExportImportModel.Length[i]);
                        topLine += ",";
                    }
                    // Removes the trailing comma; Names must be non-empty, or Remove is called
                    // with a negative index and throws.
                    p.SetTopLIneForExport(topLine.Remove(topLine.Length - 1, 1));
                    break;
                case TopTailSelected.TailVoSelected:
                    String tailLine = "";
                    String tailVal = "";
                    for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                    {
                        tailVal = ef.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
                        tailLine += ef.StringZeroFiller2(tailVal, TopTailExportImportModel.Length[i]);
                        tailLine += ",";
                    }
                    p.SetTailLIneForExport(tailLine.Remove(tailLine.Length - 1, 1));
                    break;
            }

            p.FileName= fileName;
            // Only parent names are passed; the child count and child cells are appended per row
            // by ParseOutCSV.
            return p.WriteCSVFile(importExportModel.ParentNames);
        }

        /// <summary>
        /// Fixed-width counterpart of WriteCSVFile&lt;P,C,TOPTAIL&gt;. Each top/tail value is sized
        /// by its width and concatenated.
        /// </summary>
        public FileProcessorResult WriteTXTFile<P, C, TOPTAIL>(BDETopTailExportImportModel TopTailExportImportModel, TopTailSelected selected, TOPTAIL topVo, String fileName)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));


            TOPTAIL val = Activator.CreateInstance<TOPTAIL>();
            switch (selected)
            {
                case TopTailSelected.TopVoSelected:
                    String topLine = "";
                    String tmpVal = "";
                    for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                    {
                        tmpVal = ef.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
                        topLine += ef.StringZeroFiller2(tmpVal, TopTailExportImportModel.Length[i]);
                    }
                    // The top line is joined with no separator and has no comma to remove.
                    p.SetTopLIneForExport(topLine);
                    break;
                case TopTailSelected.TailVoSelected:
                    String tailLine = "";
                    String tailVal = "";
                    for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                    {
                        tailVal = ef.GetNamedValue(TopTailExportImportModel.Names[i], topVo, topVo.GetType()).ToString();
                        tailLine += ef.StringZeroFiller2(tailVal, TopTailExportImportModel.Length[i]);
                    }
                    p.SetTailLIneForExport(tailLine);
                    break;
            }

            p.FileName = fileName;
            return p.WriteTXTFile(importExportModel.ParentNames);
        }

        /// <summary>
        /// CSV 파일을 저장한다.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteCSVFile<P, C>(String fileName)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));

            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }

       /// <summary>
        /// 중복헤더용
       /// </summary>
       /// <typeparam name="P"></typeparam>
       /// <typeparam name="C"></typeparam>
       /// <param name="fileName"></param>
       /// <param name="headName"></param>
       /// <returns></returns>        
        public FileProcessorResult WriteCSVFile<P, C>(String fileName,String headName)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));
            p.SetMultiTitle(true);
            p.SetTopLIneForExport(headName);
            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }
        /// <summary>
        /// TXT 파일을 저장한다.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteTXTFile<P, C>(String fileName)
        {
            BDEHierachicalFileExportImport<P, C> ef = new BDEHierachicalFileExportImport<P, C>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P), typeof(C[]));

            p.FileName = fileName;

            return p.WriteTXTFile(importExportModel.ParentNames);
        }

        /// <summary>
        /// CSV 파일을 저장한다.
        /// Hierachical 아닌 경우
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteCSVFile<P>(String fileName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));

            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }

        /// <summary>
        /// 2행 Head
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <param name="fileName"></param>
        /// <param name="headName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteCSVFile<P>(String fileName, String headName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));
            p.SetTopLIneForExport(headName);
            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }

        /// <summary>
        /// TXT 파일을 저장한다.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteTXTFile<P>(String fileName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.gridToProcess, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));

            p.FileName = fileName;

            return p.WriteTXTFile(importExportModel.ParentNames);
        }
        /// <summary>
        /// CSV 파일을 저장한다.
        /// Hierachical이 아닌 경우.
        /// 입력된 VO 에서 출력
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteCSVFile2<P>(String fileName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.voList, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));

            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }
        /// <summary>
        /// voList version of WriteCSVFile&lt;P&gt;(fileName, headName).
        /// </summary>
        public FileProcessorResult WriteCSVFile2<P>(String fileName, String headName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.voList, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));
            p.SetTopLIneForExport(headName);
            p.FileName = fileName;

            return p.WriteCSVFile(importExportModel.ParentNames);
        }
        /// <summary>
        /// TXT 파일을 저장한다.
        /// Hierachical이 아닌 경우.
        /// 입력된 VO 에서 출력
        /// </summary>
        /// <typeparam name="P"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileProcessorResult WriteTXTFile2<P>(String fileName)
        {
            BDEHierachicalFileExportImport<P> ef = new BDEHierachicalFileExportImport<P>(this.voList, importExportModel);
            FileProcessor p = new FileProcessor(ef, typeof(P));

            p.FileName = fileName;

            return p.WriteTXTFile(importExportModel.ParentNames);
        }
    }
}
