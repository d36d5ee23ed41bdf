namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {

        public static string ELVT0442 {
            get {
                return ResourceManager.GetString("ELVT0442", resourceCulture);
            }
        }

        public static string ELVT0443 {
            get {
                return ResourceManager.GetString("ELVT0443", resourceCulture);
            }
        }

        public static string ELVT0444 {
            get {
                return ResourceManager.GetString("ELVT0444", resourceCulture);
            }
        }

        public static string ELVT0445 {
            get {
                return ResourceManager.GetString("ELVT0445", resourceCulture);
            }
        }

        public static string ELVT0446 {
            get {
                return ResourceManager.GetString("ELVT0446", resourceCulture);
            }
        }

        public static string ELVT0447 {
            get {
                return ResourceManager.GetString("ELVT0447", resourceCulture);
            }
        }

        public static string ELVT0448 {
            get {
                return ResourceManager.GetString("ELVT0448", resourceCulture);
            }
        }

        public static string ELVT0449 {
            get {
                return ResourceManager.GetString("ELVT0449", resourceCulture);
            }
        }

        public static string ELVT0450 {
            get {
                return ResourceManager.GetString("ELVT0450", resourceCulture);
            }
        }

        public static string ELVT0451 {
            get {
                return ResourceManager.GetString("ELVT0451", resourceCulture);
            }
        }

        public static string ELVT0452 {
            get {
                return ResourceManager.GetString("ELVT0452", resourceCulture);
            }
        }

        public static string ELVT0453 {
            get {
                return ResourceManager.GetString("ELVT0453", resourceCulture);
            }
        }

        public static string ELVT0454 {
            get {
                return ResourceManager.GetString("ELVT0454", resourceCulture);
            }
        }

        public static string ELVT0455 {
            get {
                return ResourceManager.GetString("ELVT0455", resourceCulture);
            }
        }

        public static string ELVT0456 {
            get {
                return ResourceManager.GetString("ELVT0456", resourceCulture);
            }
        }

        public static string ELVT0457 {
            get {
                return ResourceManager.GetString("ELVT0457", resourceCulture);
            }
        }

        public static string ELVT0458 {
            get {
                return ResourceManager.GetString("ELVT0458", resourceCulture);
            }
        }

        public static string ELVT0459 {
            get {
                return ResourceManager.GetString("ELVT0459", resourceCulture);
            }
        }

        public static string ELVT0460 {
            get {
                return ResourceManager.GetString("ELVT0460", resourceCulture);
            }
        }

        public static string ELVT0461 {
            get {
                return ResourceManager.GetString("ELVT0461", resourceCulture);
            }
        }

        public static string ELVT0462 {
            get {
                return ResourceManager.GetString("ELVT0462", resourceCulture);
            }
        }

        public static string ELVT0463 {
            get {
                return ResourceManager.GetString("ELVT0463", resourceCulture);
            }
        }

        public static string ELVT0464 {
            get {
                return ResourceManager.GetString("ELVT0464", resourceCulture);
            }
        }

        public static string ELVT0465 {
            get {
                return ResourceManager.GetString("ELVT0465", resourceCulture);
            }
        }

        public static string ELVT0466 {
            get {
                return ResourceManager.GetString("ELVT0466", resourceCulture);
            }
        }

        public static string ELVT0467 {
            get {
                return ResourceManager.GetString("ELVT0467", resourceCulture);
            }
        }

        public static string ELVT0468 {
            get {
                return ResourceManager.GetString("ELVT0468", resourceCulture);
            }
        }

        public static string ELVT0469 {
            get {
                return ResourceManager.GetString("ELVT0469", resourceCulture);
            }
        }

        public static string ELVT0470 {
            get {
                return ResourceManager.GetString("ELVT0470", resourceCulture);
            }
        }

        public static string ELVT0471 {
            get {
                return ResourceManager.GetString("ELVT0471", resourceCulture);
            }
        }

        public static string ELVT0472 {
            get {
                return ResourceManager.GetString("ELVT0472", resourceCulture);
            }
        }

        public static string ELVT0473 {
            get {
                return ResourceManager.GetString("ELVT0473", resourceCulture);
            }
        }

        public static string ELVT0474 {
            get {
                return ResourceManager.GetString("ELVT0474", resourceCulture);
            }
        }

        public static string ELVT0475 {
            get {
                return ResourceManager.GetString("ELVT0475", resourceCulture);
            }
        }

        public static string ELVT0476 {
            get {
                return ResourceManager.GetString("ELVT0476", resourceCulture);
            }
        }

        public static string ELVT0477 {
            get {
                return ResourceManager.GetString("ELVT0477", resourceCulture);
            }
        }

        public static string ELVT0478 {
            get {
                return ResourceManager.GetString("ELVT0478", resourceCulture);
            }
        }

        public static string ELVT0479 {
            get {
                return ResourceManager.GetString("ELVT0479", resourceCulture);
            }
        }

        public static string ELVT0480 {
            get {
                return ResourceManager.GetString("ELVT0480", resourceCulture);
            }
        }

        public static string ELVT0481 {
            get {
                return ResourceManager.GetString("ELVT0481", resourceCulture);
            }
        }

        public static string ELVT0482 {
            get {
                return ResourceManager.GetString("ELVT0482", resourceCulture);
            }
        }

        public static string ELVT0483 {
            get {
                return ResourceManager.GetString("ELVT0483", resourceCulture);
            }
        }

        public static string ELVT0484 {
            get {
                return ResourceManager.GetString("ELVT0484", resourceCulture);
            }
        }

        public static string ELVT0485 {
            get {
                return ResourceManager.GetString("ELVT0485", resourceCulture);
            }
        }

        public static string ELVT0486 {
            get {
                return ResourceManager.GetString("ELVT0486", resourceCulture);
            }
        }

        public static string ELVT0487 {
            get {
                return ResourceManager.GetString("ELVT0487", resourceCulture);
            }
        }

        public static string ELVT0488 {
            get {
                return ResourceManager.GetString("ELVT0488", resourceCulture);
            }
        }

        public static string ELVT0489 {
            get {
                return ResourceManager.GetString("ELVT0489", resourceCulture);
            }
        }

        public static string ELVT0490 {
            get {
                return ResourceManager.GetString("ELVT0490", resourceCulture);
            }
        }

        public static string ELVT0491 {
            get {
                return ResourceManager.GetString("ELVT0491", resourceCulture);
            }
        }

        public static string ELVT0492 {
            get {
                return ResourceManager.GetString("ELVT0492", resourceCulture);
            }
        }

        public static string ELVT0493 {
            get {
                return ResourceManager.GetString("ELVT0493", resourceCulture);
            }
        }

        public static string ELVT0494 {
            get {
                return ResourceManager.GetString("ELVT0494", resourceCulture);
            }
        }

        public static string ELVT0495 {
            get {
                return ResourceManager.GetString("ELVT0495", resourceCulture);
            }
        }

        public static string ELVT0496 {
            get {
                return ResourceManager.GetString("ELVT0496", resourceCulture);
            }
        }

        public static string ELVT0497 {
            get {
                return ResourceManager.GetString("ELVT0497", resourceCulture);
            }
        }

        public static string ELVT0498 {
            get {
                return ResourceManager.GetString("ELVT0498", resourceCulture);
            }
        }

        public static string ELVT0499 {
            get {
                return ResourceManager.GetString("ELVT0499", resourceCulture);
            }
        }

        public static string ELVT0500 {
            get {
                return ResourceManager.GetString("ELVT0500", resourceCulture);
            }
        }

        public static string ELVT0501 {
            get {
                return ResourceManager.GetString("ELVT0501", resourceCulture);
            }
        }

        public static string ELVT0502 {
            get {
                return ResourceManager.GetString("ELVT0502", resourceCulture);
            }
        }

        public static string ELVT0503 {
            get {
                return ResourceManager.GetString("ELVT0503", resourceCulture);
            }
        }

        public static string ELVT0504 {
            get {
                return ResourceManager.GetString("ELVT0504", resourceCulture);
            }
        }

        public static string ELVT0505 {
            get {
                return ResourceManager.GetString("ELVT0505", resourceCulture);
            }
        }

        public static string ELVT0506 {
            get {
                return ResourceManager.GetString("ELVT0506", resourceCulture);
            }
        }

        public static string ELVT0507 {
            get {
                return ResourceManager.GetString("ELVT0507", resourceCulture);
            }
        }

        public static string ELVT0508 {
            get {
                return ResourceManager.GetString("ELVT0508", resourceCulture);
            }
        }

        public static string ELVT0509 {
            get {
                return ResourceManager.GetString("ELVT0509", resourceCulture);
            }
        }

        public static string ELVT0510 {
            get {
                return ResourceManager.GetString("ELVT0510", resourceCulture);
            }
        }

        public static string ELVT0511 {
            get {
                return ResourceManager.GetString("ELVT0511", resourceCulture);
            }
        }

        public static string ELVT0512 {
            get {
                return ResourceManager.GetString("ELVT0512", resourceCulture);
            }
        }

        public static string ELVT0513 {
            get {
                return ResourceManager.GetString("ELVT0513", resourceCulture);
            }
        }

        public static string ELVT0514 {
            get {
                return ResourceManager.GetString("ELVT0514", resourceCulture);
            }
        }

        public static string ELVT0515 {
            get {
                return ResourceManager.GetString("ELVT0515", resourceCulture);
            }
        }

        public static string ELVT0516 {
            get {
                return ResourceManager.GetString("ELVT0516", resourceCulture);
            }
        }

        public static string ELVT0517 {
            get {
                return ResourceManager.GetString("ELVT0517", resourceCulture);
            }
        }

        public static string ELVT0518 {
            get {
                return ResourceManager.GetString("ELVT0518", resourceCulture);
            }
        }

        public static string ELVT0519 {
            get {
                return ResourceManager.GetString("ELVT0519", resourceCulture);
            }
        }

        public static string ELVT0520 {
            get {
                return ResourceManager.GetString("ELVT0520", resourceCulture);
            }
        }

        public static string ELVT0521 {
            get {
                return ResourceManager.GetString("ELVT0521", resourceCulture);
            }
        }

        public static string ELVT0522 {
            get {
                return ResourceManager.GetString("ELVT0522", resourceCulture);
            }
        }

        public static string ELVT0523 {
            get {
                return ResourceManager.GetString("ELVT0523", resourceCulture);
            }
        }

        public static string ELVT0524 {
            get {
                return ResourceManager.GetString("ELVT0524", resourceCulture);
            }
        }

        public static string ELVT0525 {
            get {
                return ResourceManager.GetString("ELVT0525", resourceCulture);
            }
        }

        public static string ELVT0526 {
            get {
                return ResourceManager.GetString("ELVT0526", resourceCulture);
            }
        }

        public static string ELVT0527 {
            get {
                return ResourceManager.GetString("ELVT0527", resourceCulture);
            }
        }

        public static string ELVT0528 {
            get {
                return ResourceManager.GetString("ELVT0528", resourceCulture);
            }
        }

        public static string ELVT0529 {
            get {
                return ResourceManager.GetString("ELVT0529", resourceCulture);
            }
        }

        public static string ELVT0530 {
            get {
                return ResourceManager.GetString("ELVT0530", resourceCulture);
            }
        }

        public static string ELVT0531 {
            get {
                return ResourceManager.GetString("ELVT0531", resourceCulture);
            }
        }

        public static string ELVT0532 {
            get {
                return ResourceManager.GetString("ELVT0532", resourceCulture);
            }
        }

        public static string ELVT0533 {
            get {
                return ResourceManager.GetString("ELVT0533", resourceCulture);
            }
        }

        public static string ELVT0534 {
            get {
                return ResourceManager.GetString("ELVT0534", resourceCulture);
            }
        }

        public static string ELVT0535 {
            get {
                return ResourceManager.GetString("ELVT0535", resourceCulture);
            }
        }

        public static string ELVT0536 {
            get {
                return ResourceManager.GetString("ELVT0536", resourceCulture);
            }
        }

        public static string ELVT0537 {
            get {
                return ResourceManager.GetString("ELVT0537", resourceCulture);
            }
        }

        public static string ELVT0538 {
            get {
                return ResourceManager.GetString("ELVT0538", resourceCulture);
            }
        }

        public static string ELVT0539 {
            get {
                return ResourceManager.GetString("ELVT0539", resourceCulture);
            }
        }

        public static string ELVT0540 {
            get {
                return ResourceManager.GetString("ELVT0540", resourceCulture);
            }
        }

        public static string ELVT0541 {
            get {
                return ResourceManager.GetString("ELVT0541", resourceCulture);
            }
        }

        public static string ELVT0542 {
            get {
                return ResourceManager.GetString("ELVT0542", resourceCulture);
            }
        }

        public static string ELVT0543 {
            get {
                return ResourceManager.GetString("ELVT0543", resourceCulture);
            }
        }

        public static string ELVT0544 {
            get {
                return ResourceManager.GetString("ELVT0544", resourceCulture);
            }
        }

        public static string ELVT0545 {
            get {
                return ResourceManager.GetString("ELVT0545", resourceCulture);
            }
        }

        public static string ELVT0546 {
            get {
                return ResourceManager.GetString("ELVT0546", resourceCulture);
            }
        }

        public static string ELVT0547 {
            get {
                return ResourceManager.GetString("ELVT0547", resourceCulture);
            }
        }

        public static string ELVT0548 {
            get {
                return ResourceManager.GetString("ELVT0548", resourceCulture);
            }
        }

        public static string ELVT0549 {
            get {
                return ResourceManager.GetString("ELVT0549", resourceCulture);
            }
        }

        public static string ELVT0551 {
            get {
                return ResourceManager.GetString("ELVT0551", resourceCulture);
            }
        }

        public static string ELVT0552 {
            get {
                return ResourceManager.GetString("ELVT0552", resourceCulture);
            }
        }

        public static string ELVT0553 {
            get {
                return ResourceManager.GetString("ELVT0553", resourceCulture);
            }
        }

        public static string ELVT0554 {
            get {
                return ResourceManager.GetString("ELVT0554", resourceCulture);
            }
        }

        public static string ELVT0555 {
            get {
                return ResourceManager.GetString("ELVT0555", resourceCulture);
            }
        }

        public static string ELVT0556 {
            get {
                return ResourceManager.GetString("ELVT0556", resourceCulture);
            }
        }

        public static string ELVT0557 {
            get {
                return ResourceManager.GetString("ELVT0557", resourceCulture);
            }
        }

        public static string ELVT0558 {
            get {
                return ResourceManager.GetString("ELVT0558", resourceCulture);
            }
        }

        public static string ELVT0559 {
            get {
                return ResourceManager.GetString("ELVT0559", resourceCulture);
            }
        }

        public static string ELVT0560 {
            get {
                return ResourceManager.GetString("ELVT0560", resourceCulture);
            }
        }

        public static string ELVT0561 {
            get {
                return ResourceManager.GetString("ELVT0561", resourceCulture);
            }
        }

        public static string ELVT0562 {
            get {
                return ResourceManager.GetString("ELVT0562", resourceCulture);
            }
        }

        public static string ELVT0563 {
            get {
                return ResourceManager.GetString("ELVT0563", resourceCulture);
            }
        }

        public static string ELVT0564 {
            get {
                return ResourceManager.GetString("ELVT0564", resourceCulture);
            }
        }

        public static string ELVT0565 {
            get {
                return ResourceManager.GetString("ELVT0565", resourceCulture);
            }
        }

        public static string ELVT0566 {
            get {
                return ResourceManager.GetString("ELVT0566", resourceCulture);
            }
        }

        public static string ELVT0567 {
            get {
                return ResourceManager.GetString("ELVT0567", resourceCulture);
            }
        }

        public static string ELVT0568 {
            get {
                return ResourceManager.GetString("ELVT0568", resourceCulture);
            }
        }

        public static string ELVT0569 {
            get {
                return ResourceManager.GetString("ELVT0569", resourceCulture);
            }
        }

        public static string ELVT0570 {
            get {
                return ResourceManager.GetString("ELVT0570", resourceCulture);
            }
        }

        public static string ELVT0571 {
            get {
                return ResourceManager.GetString("ELVT0571", resourceCulture);
            }
        }

        public static string ELVT0572 {
            get {
                return ResourceManager.GetString("ELVT0572", resourceCulture);
            }
        }

        public static string ELVT0573 {
            get {
                return ResourceManager.GetString("ELVT0573", resourceCulture);
            }
        }

        public static string ELVT0574 {
            get {
                return ResourceManager.GetString("ELVT0574", resourceCulture);
            }
        }

        public static string ELVT0575 {
            get {
                return ResourceManager.GetString("ELVT0575", resourceCulture);
            }
        }

        public static string ELVT0576 {
            get {
                return ResourceManager.GetString("ELVT0576", resourceCulture);
            }
        }

        public static string ELVT0577 {
            get {
                return ResourceManager.GetString("ELVT0577", resourceCulture);
            }
        }

        public static string ELVT0578 {
            get {
                return ResourceManager.GetString("ELVT0578", resourceCulture);
            }
        }

        public static string ELVT0579 {
            get {
                return ResourceManager.GetString("ELVT0579", resourceCulture);
            }
        }

        public static string ELVT0580 {
            get {
                return ResourceManager.GetString("ELVT0580", resourceCulture);
            }
        }

        public static string ELVT0581 {
            get {
                return ResourceManager.GetString("ELVT0581", resourceCulture);
            }
        }

        public static string ELVT0582 {
            get {
                return ResourceManager.GetString("ELVT0582", resourceCulture);
            }
        }

        public static string ELVT0583 {
            get {
                return ResourceManager.GetString("ELVT0583", resourceCulture);
            }
        }

        public static string ELVT0584 {
            get {
                return ResourceManager.GetString("ELVT0584", resourceCulture);
            }
        }

        public static string ELVT0585 {
            get {
                return ResourceManager.GetString("ELVT0585", resourceCulture);
            }
        }

        public static string ELVT0586 {
            get {
                return ResourceManager.GetString("ELVT0586", resourceCulture);
            }
        }

        public static string ELVT0587 {
            get {
                return ResourceManager.GetString("ELVT0587", resourceCulture);
            }
        }

        public static string ELVT0588 {
            get {
                return ResourceManager.GetString("ELVT0588", resourceCulture);
            }
        }

        public static string ELVT0589 {
            get {
                return ResourceManager.GetString("ELVT0589", resourceCulture);
            }
        }

        public static string ELVT0590 {
            get {
                return ResourceManager.GetString("ELVT0590", resourceCulture);
            }
        }

        public static string ELVT0591 {
            get {
                return ResourceManager.GetString("ELVT0591", resourceCulture);
            }
        }

        public static string ELVT0592 {
            get {
                return ResourceManager.GetString("ELVT0592", resourceCulture);
            }
        }

        public static string ELVT0593 {
            get {
                return ResourceManager.GetString("ELVT0593", resourceCulture);
            }
        }

        public static string ELVT0594 {
            get {
                return ResourceManager.GetString("ELVT0594", resourceCulture);
            }
        }

        public static string ELVT0595 {
            get {
                return ResourceManager.GetString("ELVT0595", resourceCulture);
            }
        }

        public static string ELVT0596 {
            get {
                return ResourceManager.GetString("ELVT0596", resourceCulture);
            }
        }

        public static string ELVT0597 {
            get {
                return ResourceManager.GetString("ELVT0597", resourceCulture);
            }
        }

        public static string ELVT0598 {
            get {
                return ResourceManager.GetString("ELVT0598", resourceCulture);
            }
        }

        public static string ELVT0599 {
            get {
                return ResourceManager.GetString("ELVT0599", resourceCulture);
            }
        }

        public static string ELVT0600 {
            get {
                return ResourceManager.GetString("ELVT0600", resourceCulture);
            }
        }

        public static string ELVT0601 {
            get {
                return ResourceManager.GetString("ELVT0601", resourceCulture);
            }
        }

        public static string ELVT0602 {
            get {
                return ResourceManager.GetString("ELVT0602", resourceCulture);
            }
        }

        public static string ELVT0603 {
            get {
                return ResourceManager.GetString("ELVT0603", resourceCulture);
            }
        }

        public static string ELVT0604 {
            get {
                return ResourceManager.GetString("ELVT0604", resourceCulture);
            }
        }

        public static string ELVT0605 {
            get {
                return ResourceManager.GetString("ELVT0605", resourceCulture);
            }
        }

        public static string ELVT0606 {
            get {
                return ResourceManager.GetString("ELVT0606", resourceCulture);
            }
        }

        public static string ELVT0607 {
            get {
                return ResourceManager.GetString("ELVT0607", resourceCulture);
            }
        }

        public static string ELVT0608 {
            get {
                return ResourceManager.GetString("ELVT0608", resourceCulture);
            }
        }

        public static string ELVT0609 {
            get {
                return ResourceManager.GetString("ELVT0609", resourceCulture);
            }
        }

        public static string ELVT0610 {
            get {
                return ResourceManager.GetString("ELVT0610", resourceCulture);
            }
        }

        public static string ELVT0611 {
            get {
                return ResourceManager.GetString("ELVT0611", resourceCulture);
            }
        }

        public static string ELVT0612 {
            get {
                return ResourceManager.GetString("ELVT0612", resourceCulture);
            }
        }

        public static string ELVT0613 {
            get {
                return ResourceManager.GetString("ELVT0613", resourceCulture);
            }
        }

        public static string ELVT0614 {
            get {
                return ResourceManager.GetString("ELVT0614", resourceCulture);
            }
        }

        public static string ELVT0615 {
            get {
                return ResourceManager.GetString("ELVT0615", resourceCulture);
            }
        }

        public static string ELVT0616 {
            get {
                return ResourceManager.GetString("ELVT0616", resourceCulture);
            }
        }

        public static string ELVT0617 {
            get {
                return ResourceManager.GetString("ELVT0617", resourceCulture);
            }
        }

        public static string ELVT0618 {
            get {
                return ResourceManager.GetString("ELVT0618", resourceCulture);
            }
        }

        public static string ELVT0619 {
            get {
                return ResourceManager.GetString("ELVT0619", resourceCulture);
            }
        }

        public static string ELVT0620 {
            get {
                return ResourceManager.GetString("ELVT0620", resourceCulture);
            }
        }

        public static string ELVT0621 {
            get {
                return ResourceManager.GetString("ELVT0621", resourceCulture);
            }
        }

        public static string ELVT0622 {
            get {
                return ResourceManager.GetString("ELVT0622", resourceCulture);
            }
        }

        public static string ELVT0623 {
            get {
                return ResourceManager.GetString("ELVT0623", resourceCulture);
            }
        }

        public static string ELVT0624 {
            get {
                return ResourceManager.GetString("ELVT0624", resourceCulture);
            }
        }

        public static string ELVT0625 {
            get {
                return ResourceManager.GetString("ELVT0625", resourceCulture);
            }
        }

        public static string ELVT0626 {
            get {
                return ResourceManager.GetString("ELVT0626", resourceCulture);
            }
        }

        public static string ELVT0627 {
            get {
                return ResourceManager.GetString("ELVT0627", resourceCulture);
            }
        }

        public static string ELVT0628 {
            get {
                return ResourceManager.GetString("ELVT0628", resourceCulture);
            }
        }

        public static string ELVT0629 {
            get {
                return ResourceManager.GetString("ELVT0629", resourceCulture);
            }
        }

        public static string ELVT0630 {
            get {
                return ResourceManager.GetString("ELVT0630", resourceCulture);
            }
        }

        public static string ELVT0631 {
            get {
                return ResourceManager.GetString("ELVT0631", resourceCulture);
            }
        }

        public static string ELVT0632 {
            get {
                return ResourceManager.GetString("ELVT0632", resourceCulture);
            }
        }

        public static string ELVT0633 {
            get {
                return ResourceManager.GetString("ELVT0633", resourceCulture);
            }
        }

        public static string ELVT0634 {
            get {
                return ResourceManager.GetString("ELVT0634", resourceCulture);
            }
        }

        public static string ELVT0635 {
            get {
                return ResourceManager.GetString("ELVT0635", resourceCulture);
            }
        }

        public static string ELVT4001 {
            get {
                return ResourceManager.GetString("ELVT4001", resourceCulture);
            }
        }

        public static string ELVT4002 {
            get {
                return ResourceManager.GetString("ELVT4002", resourceCulture);
            }
        }

        public static string ELVT4003 {
            get {
                return ResourceManager.GetString("ELVT4003", resourceCulture);
            }
        }

        public static string ELVT4004 {
            get {
                return ResourceManager.GetString("ELVT4004", resourceCulture);
            }
        }

        public static string ELVT4005 {
            get {
                return ResourceManager.GetString("ELVT4005", resourceCulture);
            }
        }

        public static string ELVT4006 {
            get {
                return ResourceManager.GetString("ELVT4006", resourceCulture);
            }
        }

        public static string ELVT4007 {
            get {
                return ResourceManager.GetString("ELVT4007", resourceCulture);
            }
        }

        public static string ELVT4008 {
            get {
                return ResourceManager.GetString("ELVT4008", resourceCulture);
            }
        }

        public static string ELVT4009 {
            get {
                return ResourceManager.GetString("ELVT4009", resourceCulture);
            }
        }

        public static string ELVT4010 {
            get {
                return ResourceManager.GetString("ELVT4010", resourceCulture);
            }
        }

        public static string ELVT4011 {
            get {
                return ResourceManager.GetString("ELVT4011", resourceCulture);
            }
        }

        public static string ELVT4012 {
            get {
                return ResourceManager.GetString("ELVT4012", resourceCulture);
            }
        }

        public static string ELVT4013 {
            get {
                return ResourceManager.GetString("ELVT4013", resourceCulture);
            }
        }

        public static string ELVT4014 {
            get {
                return ResourceManager.GetString("ELVT4014", resourceCulture);
            }
        }

        public static string ELVT4015 {
            get {
                return ResourceManager.GetString("ELVT4015", resourceCulture);
            }
        }

        public static string ELVT4016 {
            get {
                return ResourceManager.GetString("ELVT4016", resourceCulture);
            }
        }

        public static string ELVT4017 {
            get {
                return ResourceManager.GetString("ELVT4017", resourceCulture);
            }
        }

        public static string ELVT4018 {
            get {
                return ResourceManager.GetString("ELVT4018", resourceCulture);
            }
        }

        public static string ELVT4019 {
            get {
                return ResourceManager.GetString("ELVT4019", resourceCulture);
            }
        }

        public static string ENOT0001 {
            get {
                return ResourceManager.GetString("ENOT0001", resourceCulture);
            }
        }

        public static string ENOT0002 {
            get {
                return ResourceManager.GetString("ENOT0002", resourceCulture);
            }
        }

        public static string ENOT0003 {
            get {
                return ResourceManager.GetString("ENOT0003", resourceCulture);
            }
        }

        public static string ENOT0004 {
            get {
                return ResourceManager.GetString("ENOT0004", resourceCulture);
            }
        }

        public static string ENOT0005 {
            get {
                return ResourceManager.GetString("ENOT0005", resourceCulture);
            }
        }

        public static string ENOT0006 {
            get {
                return ResourceManager.GetString("ENOT0006", resourceCulture);
            }
        }

        public static string ENOT0007 {
            get {
                return ResourceManager.GetString("ENOT0007", resourceCulture);
            }
        }

        public static string ENOT0008 {
            get {
                return ResourceManager.GetString("ENOT0008", resourceCulture);
            }
        }

        public static string ENOT0009 {
            get {
                return ResourceManager.GetString("ENOT0009", resourceCulture);
            }
        }

        public static string ENOT0010 {
            get {
                return ResourceManager.GetString("ENOT0010", resourceCulture);
            }
        }

        public static string ENOT0011 {
            get {
                return ResourceManager.GetString("ENOT0011", resourceCulture);
            }
        }

        public static string ENOT0012 {
            get {
                return ResourceManager.GetString("ENOT0012", resourceCulture);
            }
        }

        public static string ENOT0013 {
            get {
                return ResourceManager.GetString("ENOT0013", resourceCulture);
            }
        }

        public static string ENOT0014 {
            get {
                return ResourceManager.GetString("ENOT0014", resourceCulture);
            }
        }

        public static string ENOT0015 {
            get {
                return ResourceManager.GetString("ENOT0015", resourceCulture);
            }
        }

        public static string ENOT0016 {
            get {
                return ResourceManager.GetString("ENOT0016", resourceCulture);
            }
        }

        public static string ENOT0017 {
            get {
                return ResourceManager.GetString("ENOT0017", resourceCulture);
            }
        }

        public static string ENOT0018 {
            get {
                return ResourceManager.GetString("ENOT0018", resourceCulture);
            }
        }

        public static string ENOT0019 {
            get {
                return ResourceManager.GetString("ENOT0019", resourceCulture);
            }
        }

        public static string ENOT0020 {
            get {
                return ResourceManager.GetString("ENOT0020", resourceCulture);
            }
        }

        public static string ENOT0021 {
            get {
                return ResourceManager.GetString("ENOT0021", resourceCulture);
            }
        }

        public static string ENOT0022 {
            get {
                return ResourceManager.GetString("ENOT0022", resourceCulture);
            }
        }

        public static string ENOT0023 {
            get {
                return ResourceManager.GetString("ENOT0023", resourceCulture);
            }
        }

        public static string ENOT0024 {
            get {
                return ResourceManager.GetString("ENOT0024", resourceCulture);
            }
        }

        public static string ENOT0025 {
            get {
                return ResourceManager.GetString("ENOT0025", resourceCulture);
            }
        }

        public static string ENOT0026 {
            get {
                return ResourceManager.GetString("ENOT0026", resourceCulture);
            }
        }

        public static string ENOT0027 {
            get {
                return ResourceManager.GetString("ENOT0027", resourceCulture);
            }
        }

        public static string ERIC0001 {
            get {
                return ResourceManager.GetString("ERIC0001", resourceCulture);
            }
        }

        public static string ERIC0002 {
            get {
                return ResourceManager.GetString("ERIC0002", resourceCulture);
            }
        }

        public static string ERIC0003 {
            get {
                return ResourceManager.GetString("ERIC0003", resourceCulture);
            }
        }

        public static string ERIC0004 {
            get {
                return ResourceManager.GetString("ERIC0004", resourceCulture);
            }
        }

        public static string ERIC0005 {
            get {
                return ResourceManager.GetString("ERIC0005", resourceCulture);
            }
        }

        public static string ERIC0006 {
            get {
                return ResourceManager.GetString("ERIC0006", resourceCulture);
            }
        }

        public static string ERIC0007 {
            get {
                return ResourceManager.GetString("ERIC0007", resourceCulture);
            }
        }

        public static string ERIC0008 {
            get {
                return ResourceManager.GetString("ERIC0008", resourceCulture);
            }
        }

        public static string ERIC0009 {
            get {
                return ResourceManager.GetString("ERIC0009", resourceCulture);
            }
        }

        public static string ERIC0010 {
            get {
                return ResourceManager.GetString("ERIC0010", resourceCulture);
            }
        }

        public static string ERIC0011 {
            get {
                return ResourceManager.GetString("ERIC0011", resourceCulture);
            }
        }

        public static string ERIC0012 {
            get {
                return ResourceManager.GetString("ERIC0012", resourceCulture);
            }
        }

        public static string ERIC0013 {
            get {
                return ResourceManager.GetString("ERIC0013", resourceCulture);
            }
        }

        public static string ERIC0014 {
            get {
                return ResourceManager.GetString("ERIC0014", resourceCulture);
            }
        }

        public static string ERIC0015 {
            get {
                return ResourceManager.GetString("ERIC0015", resourceCulture);
            }
        }

        public static string ERIC0016 {
            get {
                return ResourceManager.GetString("ERIC0016", resourceCulture);
            }
        }

        public static string ERIC0017 {
            get {
                return ResourceManager.GetString("ERIC0017", resourceCulture);
            }
        }

        public static string ERIC0018 {
            get {
                return ResourceManager.GetString("ERIC0018", resourceCulture);
            }
        }
    }
}
