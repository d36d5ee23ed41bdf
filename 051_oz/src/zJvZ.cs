using System;

/*
 ; Component: getcompattr, getusercompattr (AnyGI)
 ; 컴포넌트 속성을 얻는다.
 ; 예. let v COMP [속성이름]
 ; 값은 v로 return한다.
 ; 
 ; Label: getChartLabel (AnyChartGI)
 ; 차트 객체의 라벨 속성을 얻는다.
 ; 예. let v LABELID [속성이름]
 ; 값은 v로 return한다.
 ; 
 ; Table: getRowPivot(TableGI), getColPivot(TableGI), getSummary
 ; 차트 객체의 값을 얻는다.
 ; getRowPivot: 차트 객체의 행 번호로 행 타이틀 값을 구한다.
 ; 예. let v COMP [rowindex]
 ; 값은 v로 return한다.
 ; getColPivot: 차트 객체의 열 번호로 열 타이틀 값을 구한다.
 ; 예. let v COMP [colindex]
 ; getSummary: 차트 집계값을 구한다.
 ; 예. let v COMP [타입]
 ; 집계의 방법은 Summary속성 참조한다.
 ; 
 ; Global: getGlobal, getRefLocal, getRefOwnerLocal ,getRefGlobal
 ; 전역값을 구한다.
 ; getglobal: 전역값을 얻는다.
 ; 예. let v [KEY]
 ; getRefLocal: 현재의 객체의 Annotation 값을 얻는다.
 ; 예. let v Anno_ID [KEY]
 ; getRefOwnerLocal: 현재의 객체의 Owner 객체의 Annotation 값을 얻는다.
 ; 예. let v Anno_OwnerID [KEY]
 ; getRefGlobal: 전역의 Annotation 값을 얻는다
 ; 예. let v GlobalAnno_ID [KEY]
 ; 값은 v로 return한다.
 ; 
 ; String: getsystem
 ; 여러가지 환경 변수를 구할 수 있다.설정가능한 항목은 다음과 같다.
 ; year: 현재 시스템의 연도
 ; 예. let v year
 ; month: 현재 시스템의 달
 ; 예. let v month
 ; day: 현재 시스템의 일
 ; 예. let v day
 ; hour: 현재 시스템의 시각
 ; 예. let v hour
 ; minute: 현재 시스템의 분
 ; 예. let v minute
 ; second: 현재 시스템의 초
 ; 예. let v second
 ; dayofweek: 이번 주의 요일을 숫자로 구한다
 ; 예. let v dayofweek
 ; 값은 v로 return한다.
 */
internal class zJvZ : ReportScriptNode
{
    public zJvZ(OZScriptContext p, int i)
        : base(p, i)
    {
    }

    public zJvZ(int i)
        : base(i)
    {
    }

    /// <summary>
    /// Pops a tag and pushes a date/time field or the free space. Date fields are pushed as zwxZ
    /// integers, and empty_space as a zvxZ.
    /// </summary>
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        //Time Property
        string v2 = JavaStringMethods.toString(xgbQ.xn8cQ.pop());
        // The calendar is replaced by the xmjbQ time only when xmjbQ exists and Xslbq() is true.
        DateFormatter calendar = new DateFormatter();
        if (xgbQ.xmjbQ != null && xgbQ.xmjbQ.Xslbq()) {
            calendar.setTime(new zfBZ(xgbQ.xmjbQ.Xjlbq()));
        }

        // Stays -1 if the calendar month is outside 0..11.
        int idx = -1;

        // Dispatch is on the first letter, then the full name is compared. Near misses such as
        // "years" or "days" fall through to the unknown-tag error.
        switch (JavaStringMethods.charAt(v2, 0)) {
            case 'y':
                if (JavaStringMethods.equals(v2, "year")) {
                    // DateFormatter field numbers are its own, as the trailing comments name them: 1 year,
                    // 2 month, 3 day of month, 4 day of week, 5 hour, 6 minute, 7 second.
                    xgbQ.xn8cQ.push(new zwxZ(calendar.get(1))); //calendar.YEAR
                    return;
                }
                break;
            case 'm':
                switch (JavaStringMethods.charAt(v2, 1)) {
                    case 'o':
                        if (JavaStringMethods.equals(v2, "month")) {
                            // The calendar month is zero-based, so it is shifted to 1..12. For
                            // example, 0 becomes 1 and 11 becomes 12.
                            switch (calendar.get(2)) { //calendar.MONTH
                                case 0:
                                    idx = 1;
                                    break;
                                case 1:
                                    idx = 2;
                                    break;
                                case 2:
                                    idx = 3;
                                    break;
                                case 3:
                                    idx = 4;
                                    break;
                                case 4:
                                    idx = 5;
                                    break;
                                case 5:
                                    idx = 6;
                                    break;
                                case 6:
                                    idx = 7;
                                    break;
                                case 7:
                                    idx = 8;
                                    break;
                                case 8:
                                    idx = 9;
                                    break;
                                case 9:
                                    idx = 10;
                                    break;
                                case 10:
                                    idx = 11;
                                    break;
                                case 11:
                                    idx = 12;
                                    break;
                            }
                            xgbQ.xn8cQ.push(new zwxZ(idx));
                            return;
                        }
                        break;
                    case 'i':
                        if (JavaStringMethods.equals(v2, "minute")) {
                            xgbQ.xn8cQ.push(new zwxZ(calendar.get(6))); //calendar.MINUTE
                            return;
                        }
                        break;
                }
                break;
            case 'd':
                // A three-letter tag can only be "day". For longer tags, 'w' at index 5 is the
                // first letter of "week" in "dayofweek" and filters before the full compare.
                if (JavaStringMethods.length(v2) == 3) {
                    if (JavaStringMethods.equals(v2, "day")) {
                        xgbQ.xn8cQ.push(new zwxZ(calendar.get(3))); //calendar.DAY_OF_MONTH);
                        return;
                    }
                } else if (JavaStringMethods.charAt(v2, 5) == 'w' && JavaStringMethods.equals(v2, "dayofweek")) {
                    xgbQ.xn8cQ.push(new zwxZ(calendar.get(4))); //calendar.DAY_OF_WEEK);
                    return;
                }
                break;
            case 'h':
                if (JavaStringMethods.equals(v2, "hour")) {
                    xgbQ.xn8cQ.push(new zwxZ(calendar.get(5))); //calendar.HOUR_OF_DAY);
                    return;
                }
                break;
            case 's':
                if (JavaStringMethods.equals(v2, "second")) {
                    xgbQ.xn8cQ.push(new zwxZ(calendar.get(7))); //calendar.SECOND);
                    return;
                }
                break;
            case 'e':
                // Not in the header list. It converts the getRemainingHeight() pixel count to units and rounds
                // it; Math.Round rounds halves to even, so 2.5 gives 2. With no XPCq() the result
                // is 0.
                if (JavaStringMethods.equals(v2, "empty_space")) {
                    if (xgbQ.xzcbQ.XPCq() != null) {
                        xgbQ.xn8cQ.push(new zvxZ(System.Math.Round(xgbQ.xmjbQ.ConvertPixelToUnit(xgbQ.xzcbQ.XPCq().getRemainingHeight()))));
                    } else {
                        xgbQ.xn8cQ.push(new zvxZ(0));
                    }
                    return;
                }
                break;
        }
        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ": getsystem: unknown tag: \'" + v2 + "\'");
    }
}
