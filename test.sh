#!/bin/bash
cd $(mktemp -d) && cp -r "$OLDPWD"/{src,lighttpd.conf} .
setsid lighttpd -D -f lighttpd.conf & trap "kill -- -$!" EXIT
c="curl -sLb j -c j localhost:8080/"
$c --retry 30 --retry-connrefused -o /dev/null
p=0 f=0
t() { grep -q "$1" <<< "$r" && ((++p)) || { ((++f)); echo FAIL: $1; }; }
post() { r=$($c$1); r=$($c$1 -d $2 $(grep -o '__[A-Z]*" value="[^"]*' <<< "$r" | sed 's/" value="/=/;s/^/--data-urlencode /')); t $3; }
login() { post default.aspx "txtId=$1&txtPwd=$2&btnLogin" $3; }
pw() { post selfcenter.aspx "txtOldPwd=$1&txtNewPwd=$2&txtNewPwd2=$3&hbtnChangePassword" $4; }
r=$($c\selfcenter.aspx); t txtPwd
login 1001 x txtPwd
login 9 123456 txtPwd
login 1001 123456 计算机学院
pw x n n 请输入正确的原密码
pw 123456 n m 两次输入的密码不一致
pw 123456 n n 修改成功
login 1001 n 计算机学院
echo $p passed, $f failed; ((!f))
