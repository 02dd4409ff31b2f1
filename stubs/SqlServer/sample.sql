-- Sample rows for a try: mono SqlServer.exe 14330 central.db sample.sql (T-SQL run on every start, so it empties the tables first)
delete from company; delete from minvmst; delete from minvtran; delete from mprodinf; delete from mmfginf; delete from amcusr;
delete from mpomst; delete from mpotrn; delete from mordmast; delete from mordtran; delete from service; delete from stmtmst;
insert into company(compid,compname,comptown,mobile,drgbzrid,amcyr,noofusr,prgupd,dwnfile) values (101,'Asha Medicals','Pune',
 '9800000101','GN0000000101',1,2,'Y','N'), (202,'Bharat Pharma','Pune','9800000202','GN0000000202',1,1,'Y','Y'),
 (303,'Chetan Distributors','Nashik','9800000303','GN0000000303',0,1,'N','N');
insert into amcusr(amcusrid,usrname,usrpwd) values (1,'admin','secret');
insert into mmfginf(compid,mfrid,mfgname) values (202,1,'Cipla'),(303,1,'Lupin');
insert into mprodinf(compid,sysprd,pname,ppack,mfrid,stock) values (202,1,'PARACETAMOL 500','10 TAB',1,120),(303,1,'PARACETAMOL 650','15 TAB',1,0);
insert into minvmst(invid,invno,invdt,invamt,compid,toid,prtyid,stype) values (1,'B-1001','02/01/2024',370.00,202,'GN0000000101','P101','S'),
 (2,'C-77','06/01/2024',90.00,303,'GN0000000101','A-1','S');
insert into minvtran(invid,slno,sysprd,batch_no,expmnth,mrp,rate,qty,free,vatamt,vatrt,vaton,prdamt) values
 (1,1,1,'BT1','12/26',25.00,18.50,20,2,18.5,5,1,370.00), (2,1,1,'L1','03/27',30.00,22.50,4,0,4.5,5,1,90.00);
insert into mpomst(ordid,compid,sysprty,ordno,orddt,ordamt) values (1,101,'P7','PO-1','03/01/2024',350.00);
insert into mpotrn(ordid,sysprd,qty,free) values (1,11,10,1),(1,12,5,0);
insert into mordmast(ordid,orderno,orddt,compid,dbzrid,toid,ordamt) values (1,'OR-55',getdate(),101,'GN0000000101','GN0000000202',450.00);
insert into mordtran(ordid,slno,sysprd,prdname,prdpack,qty,free) values (1,1,1,'PARACETAMOL 500','10 TAB',10,0);
insert into service(servid,servname,usrid) values (1,'Support',1);
insert into stmtmst(stmid,dbzid,msrid,frmdt,todt) values (1,'GN0000000101','GN0000000202','2024-01-01','2024-01-31');
